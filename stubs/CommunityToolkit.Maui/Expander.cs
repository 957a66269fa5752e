// Stand-in for CommunityToolkit.Maui's Expander (the package is not served): a header that shows or
// hides the content below it when tapped, running Command on each change.
using System;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Core
{
    public enum ExpandDirection
    {
        Down,
        Up
    }

    public class ExpandedChangedEventArgs : EventArgs
    {
        public ExpandedChangedEventArgs(bool isExpanded) => IsExpanded = isExpanded;

        public bool IsExpanded { get; }
    }
}

namespace CommunityToolkit.Maui.Views
{
    using CommunityToolkit.Maui.Core;

    [ContentProperty(nameof(Content))]
    public class Expander : ContentView
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(IView), typeof(Expander), propertyChanged: OnLayoutPartChanged);

        public new static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(IView), typeof(Expander), propertyChanged: OnLayoutPartChanged);

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay, propertyChanged: OnIsExpandedChanged);

        public static readonly BindableProperty DirectionProperty =
            BindableProperty.Create(nameof(Direction), typeof(ExpandDirection), typeof(Expander), ExpandDirection.Down, propertyChanged: OnLayoutPartChanged);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(Expander));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(Expander));

        readonly Grid layout = new Grid { RowSpacing = 0 };
        readonly ContentView headerHost = new ContentView();
        readonly ContentView contentHost = new ContentView();

        public Expander()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => IsExpanded = !IsExpanded;
            headerHost.GestureRecognizers.Add(tap);
            layout.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            layout.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            layout.Add(headerHost);
            layout.Add(contentHost);
            base.Content = layout;
            Arrange();
        }

        public event EventHandler<ExpandedChangedEventArgs> ExpandedChanged;

        public IView Header
        {
            get => (IView)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public new IView Content
        {
            get => (IView)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public ExpandDirection Direction
        {
            get => (ExpandDirection)GetValue(DirectionProperty);
            set => SetValue(DirectionProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        static void OnLayoutPartChanged(BindableObject bindable, object oldValue, object newValue) => ((Expander)bindable).Arrange();

        static void OnIsExpandedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var expander = (Expander)bindable;
            expander.contentHost.IsVisible = (bool)newValue;
            if (expander.Command?.CanExecute(expander.CommandParameter) == true)
            {
                expander.Command.Execute(expander.CommandParameter);
            }
            expander.ExpandedChanged?.Invoke(expander, new ExpandedChangedEventArgs((bool)newValue));
        }

        void Arrange()
        {
            headerHost.Content = Header as View;
            contentHost.Content = Content as View;
            contentHost.IsVisible = IsExpanded;
            Grid.SetRow(headerHost, Direction == ExpandDirection.Down ? 0 : 1);
            Grid.SetRow(contentHost, Direction == ExpandDirection.Down ? 1 : 0);
        }
    }
}
