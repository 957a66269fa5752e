// Stand-in for CommunityToolkit.Maui's popup (the package is not served): a popup is a content view
// that is shown as a modal page of its own and hands back the result it is closed with.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Converters")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Behaviors")]

namespace CommunityToolkit.Maui.Views
{
    public class Popup : ContentView
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(Popup), Colors.White);

        public static readonly BindableProperty CanBeDismissedByTappingOutsideOfPopupProperty =
            BindableProperty.Create(nameof(CanBeDismissedByTappingOutsideOfPopup), typeof(bool), typeof(Popup), true);

        static readonly FieldInfo HasAppeared = typeof(Page).GetField("_hasAppeared", BindingFlags.NonPublic | BindingFlags.Instance);

        TaskCompletionSource<object> resultSource;
        ContentPage host;
        Page owner;

        /// <summary>
        /// Colour of the area around the popup's content.
        /// </summary>
        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        /// <summary>
        /// When true, a tap beside the content closes the popup without a result.
        /// </summary>
        public bool CanBeDismissedByTappingOutsideOfPopup
        {
            get => (bool)GetValue(CanBeDismissedByTappingOutsideOfPopupProperty);
            set => SetValue(CanBeDismissedByTappingOutsideOfPopupProperty, value);
        }

        /// <summary>
        /// Closes the popup; the task of the ShowPopupAsync call that opened it ends with this result.
        /// </summary>
        public Task CloseAsync(object result = null, CancellationToken token = default)
        {
            return CloseCore(result, false, token);
        }

        /// <summary>
        /// Called once the popup has closed, with the result it was closed with.
        /// </summary>
        protected virtual Task OnClosed(object result, bool wasDismissedByTappingOutsideOfPopup, CancellationToken token = default)
        {
            return Task.CompletedTask;
        }

        async Task CloseCore(object result, bool wasDismissedByTappingOutsideOfPopup, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            var source = resultSource;
            var page = host;
            var navigation = owner?.Navigation;
            resultSource = null;
            host = null;
            owner = null;
            if (page != null)
            {
                page.Content = null;
                var modals = navigation?.ModalStack;
                if (modals != null && modals.Count > 0 && modals[modals.Count - 1] == page)
                {
                    await navigation.PopModalAsync(false);
                }
            }

            source?.TrySetResult(result);
            if (page != null)
            {
                await OnClosed(result, wasDismissedByTappingOutsideOfPopup, token);
            }
        }

        internal async Task<object> ShowAsync(Page owner, CancellationToken token)
        {
            if (resultSource != null)
            {
                throw new InvalidOperationException("The popup is already shown.");
            }

            resultSource = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
            var result = resultSource.Task;

            var frame = new Grid { BackgroundColor = Color };
            var outside = new TapGestureRecognizer();
            outside.Tapped += async (s, e) =>
            {
                if (CanBeDismissedByTappingOutsideOfPopup)
                {
                    await CloseCore(null, true, default);
                }
            };
            frame.GestureRecognizers.Add(outside);
            HorizontalOptions = LayoutOptions.Center;
            VerticalOptions = LayoutOptions.Center;
            frame.Children.Add(this);

            host = new ContentPage { BackgroundColor = Color, Content = frame };
            this.owner = owner;
            using (token.Register(() => _ = CloseAsync()))
            {
                // The package shows a dialog over the page, which stays on screen: the page below
                // neither disappears when the popup opens nor appears again when it closes.
                var below = owner.Navigation.ModalStack.LastOrDefault() ?? owner.Window?.Page;
                bool appeared = below != null && (bool)HasAppeared.GetValue(below);
                if (appeared)
                {
                    HasAppeared.SetValue(below, false);
                }
                await owner.Navigation.PushModalAsync(host, false);
                if (appeared)
                {
                    HasAppeared.SetValue(below, true);
                }
                return await result;
            }
        }
    }

    public static class PopupExtensions
    {
        /// <summary>
        /// Shows the popup above the page and completes with the result the popup is closed with
        /// (null when it is dismissed by a tap outside).
        /// </summary>
        public static Task<object> ShowPopupAsync(this Page page, Popup popup, CancellationToken token = default)
        {
            ArgumentNullException.ThrowIfNull(page);
            ArgumentNullException.ThrowIfNull(popup);
            return popup.ShowAsync(page, token);
        }
    }
}
