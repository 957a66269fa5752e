// Stand-in for CommunityToolkit.Maui's StatusBarBehavior (the package is not served): holds the
// status bar colour and style a page asks for; a plain host has no status bar to paint.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Core
{
    public enum StatusBarStyle
    {
        Default,
        LightContent,
        DarkContent
    }
}

namespace CommunityToolkit.Maui.Behaviors
{
    public class StatusBarBehavior : Behavior<Page>
    {
        public static readonly BindableProperty StatusBarColorProperty =
            BindableProperty.Create(nameof(StatusBarColor), typeof(Color), typeof(StatusBarBehavior), Colors.Transparent);

        public static readonly BindableProperty StatusBarStyleProperty =
            BindableProperty.Create(nameof(StatusBarStyle), typeof(StatusBarStyle), typeof(StatusBarBehavior), StatusBarStyle.Default);

        public Color StatusBarColor
        {
            get => (Color)GetValue(StatusBarColorProperty);
            set => SetValue(StatusBarColorProperty, value);
        }

        public StatusBarStyle StatusBarStyle
        {
            get => (StatusBarStyle)GetValue(StatusBarStyleProperty);
            set => SetValue(StatusBarStyleProperty, value);
        }

        /// <summary>
        /// Attaching only mirrors the page's BindingContext; unlike the toolkit's behavior, which
        /// applies StatusBarColor and StatusBarStyle to the platform status bar, nothing here ever
        /// reads them.
        /// </summary>
        protected override void OnAttachedTo(Page bindable)
        {
            base.OnAttachedTo(bindable);
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnPageBindingContextChanged;
        }

        protected override void OnDetachingFrom(Page bindable)
        {
            bindable.BindingContextChanged -= OnPageBindingContextChanged;
            base.OnDetachingFrom(bindable);
        }

        void OnPageBindingContextChanged(object sender, System.EventArgs e) => BindingContext = ((Page)sender).BindingContext;
    }
}
