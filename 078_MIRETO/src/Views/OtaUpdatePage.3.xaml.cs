/*
 * Builds, in code, a list cell for a version row: a change-log icon button, the version and build
 * number text, and a restore button. Bindings with a plain path resolve against the cell's own
 * binding context. Bindings whose source is the page resolve against the page's BindingContext, so
 * one row mixes per-item data with page-wide data. Styles are looked up through
 * FindStaticResource, which checks the page's resources before the application's.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using HMI.Controls.Xamarin.Controls.Buttons;
using MIRETO.UI.Pages.Base;

namespace MIRETO.Views
{
    public partial class OtaUpdatePage : BasePage
    {
        /// <summary>
        /// Each call creates new controls and bindings and caches nothing, so every cell returned
        /// is independent of the others.
        /// </summary>
        private ViewCell LoadVersionCell()
        {
            var changeLogButton = new SvgImageButton
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40d
            };
            // The aspect and the SVG source are set through the FFImageLoading attached
            // properties, not through members declared on the button.
            changeLogButton.SetValue(FFImageLoading.Forms.CachedImage.AspectProperty, Aspect.AspectFit);
            changeLogButton.SetValue(FFImageLoading.Forms.CachedImage.SourceProperty,
                new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://MIRETO.Resources.Icons.about_version.svg"));
            changeLogButton.SetBinding(SvgImageButton.CommandProperty, new Binding("OpenChangeLogCommand"));

            var versionLabel = new Label();
            versionLabel.SetBinding(Label.TextProperty, new Binding("Version"));
            versionLabel.SetDynamicResource(Label.TextColorProperty, "textColor");

            var buildTextLabel = new Label
            {
                Margin = new Thickness(0d, 0d, 5d, 0d),
                Style = (Style)FindStaticResource("lightLabelStyle")
            };
            // The source is the page itself, so the path must begin with BindingContext to reach
            // the page's view model rather than the cell's item.
            buildTextLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.BuildText", source: this));

            var buildNumberLabel = new Label
            {
                Style = (Style)FindStaticResource("lightLabelStyle")
            };
            buildNumberLabel.SetBinding(Label.TextProperty, new Binding("BuildNumber"));

            var buildLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0d
            };
            buildLayout.Children.Add(buildTextLabel);
            buildLayout.Children.Add(buildNumberLabel);

            var textLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Orientation = StackOrientation.Vertical
            };
            textLayout.Children.Add(versionLabel);
            textLayout.Children.Add(buildLayout);

            // The corner radius depends on the platform: 15 on iOS and UWP and 30 on Android. Any
            // other platform gets the int default of 0.
            var cornerRadius = new OnPlatform<int>();
            cornerRadius.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 15 });
            cornerRadius.Platforms.Add(new On { Platform = new List<string> { "UWP" }, Value = 15 });
            cornerRadius.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 30 });

            var restoreButton = new CustomButton
            {
                Padding = new Thickness(5d, 0d, 5d, 0d),
                BorderColor = Color.Transparent,
                BorderWidth = 1d,
                HeightRequest = 35d,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = Color.White,
                CornerRadius = cornerRadius
            };
            restoreButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "jaldetoBlau");
            restoreButton.SetBinding(Button.CommandProperty, new Binding("ButtonCommand"));
            restoreButton.SetDynamicResource(Button.FontSizeProperty, "simpleTextSize");
            // While the page's IsUIRestricted is true, the button ignores touches but keeps its
            // look and stays enabled.
            restoreButton.SetBinding(VisualElement.InputTransparentProperty, new Binding("BindingContext.IsUIRestricted", source: this));
            restoreButton.SetBinding(Button.TextProperty, new Binding("BindingContext.RestoreButtonText", source: this));

            // The container has the same 35 height as the button, and EndAndExpand places it at
            // the bottom of the row's vertical space.
            var buttonLayout = new StackLayout
            {
                HeightRequest = 35d,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            buttonLayout.Children.Add(restoreButton);

            var rowLayout = new StackLayout
            {
                Margin = new Thickness(10d, 5d, 10d, 5d),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal
            };
            rowLayout.Children.Add(changeLogButton);
            rowLayout.Children.Add(textLayout);
            rowLayout.Children.Add(buttonLayout);

            return new ViewCell { View = rowLayout };
        }

        private object FindStaticResource(string key)
        {
            // Keys defined on the page take precedence. The application dictionary is consulted
            // only when the page has no dictionary or the key is missing from it.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }
    }
}
