/*
 * Builds the device-information page in code instead of markup: a column of captions and values
 * bound to the page's view model, and a tile template for each measurement. The constructor loads
 * the markup, then gives measurementCollection a template built by CreateMeasurementItemTemplate.
 * Inside a tile, most bindings read the measurement item itself. Tap commands and min/max captions
 * instead bind through the page (source: this), so they reach the page's own BindingContext.
 * Converters and styles come from GetStaticResource, which searches the page's resources first and
 * then the application's.
 */
using DeviceInfo.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Controls;
using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Layouts;
using OxyPlot.Maui.Skia;

namespace DeviceInfo.UI.Mobile.Views
{
    public partial class MainView : MobileView<MobileViewModel>
    {
        public MainView(MobileViewModel viewModel) : base(viewModel)
        {
            // The markup must be loaded first, because measurementCollection is only set once
            // InitializeComponent has run.
            InitializeComponent();
            // The template is a factory, so each item placed in the bindable layout gets its own
            // fresh tile tree.
            BindableLayout.SetItemTemplate(measurementCollection, CreateMeasurementItemTemplate());
        }

        /// <summary>
        /// Each binding here uses only a path and no source, so it resolves against the binding
        /// context that the returned stack inherits. nameof(MainViewModel.X) yields just the bare
        /// property name, such as "DeviceImage".
        /// </summary>
        private View CreateDeviceInfoLayout()
        {
            var deviceImage = new Image();
            deviceImage.SetBinding(Image.SourceProperty, nameof(MainViewModel.DeviceImage));

            var quickActionSeparatorTop = new BoxView();
            // The two separators, caption and value of the quick action all follow HasQuickAction,
            // so the whole block appears or disappears together.
            quickActionSeparatorTop.SetBinding(IsVisibleProperty, nameof(MainViewModel.HasQuickAction));

            var quickActionLabel = new Label();
            quickActionLabel.SetBinding(IsVisibleProperty, nameof(MainViewModel.HasQuickAction));
            quickActionLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.QuickActionLabel));
            // The caption and the value each get their own recognizer bound to the same command,
            // so tapping either one triggers QuickActionTapped.
            AddTap(quickActionLabel, nameof(MainViewModel.QuickActionTapped));

            var quickActionValue = new Label();
            quickActionValue.SetBinding(IsVisibleProperty, nameof(MainViewModel.HasQuickAction));
            AddTap(quickActionValue, nameof(MainViewModel.QuickActionTapped));
            quickActionValue.SetBinding(Label.TextProperty, nameof(MainViewModel.QuickAction));

            var quickActionSeparatorBottom = new BoxView();
            quickActionSeparatorBottom.SetBinding(IsVisibleProperty, nameof(MainViewModel.HasQuickAction));

            var deviceNameLabel = new Label();
            deviceNameLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.DeviceNameLabel));

            var deviceNameValue = new Label();
            deviceNameValue.SetBinding(Label.TextProperty, nameof(MainViewModel.DeviceName));

            var accessRoleLabel = new Label();
            accessRoleLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.AccessRoleLabel));
            // Like the quick action, both access-role labels forward taps to AccessRoleTapped.
            AddTap(accessRoleLabel, nameof(MainViewModel.AccessRoleTapped));

            var accessRoleValue = new Label();
            AddTap(accessRoleValue, nameof(MainViewModel.AccessRoleTapped));
            accessRoleValue.SetBinding(Label.TextProperty, nameof(MainViewModel.AccessRole));

            var deviceStatusLabel = new Label();
            deviceStatusLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.DeviceStatusLabel));

            var namurIcon = new Image();
            namurIcon.SetBinding(Image.SourceProperty, nameof(MainViewModel.NamurIcon));

            var deviceStatusValue = new Label();
            deviceStatusValue.SetBinding(Label.TextProperty, nameof(MainViewModel.DeviceStatus));

            var loginHistorySeparator = new BoxView();
            loginHistorySeparator.SetBinding(IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));

            var lastLoginLabel = new Label();
            lastLoginLabel.SetBinding(IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));
            lastLoginLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.LastLoginLabel));

            var lastLoginValue = new Label();
            lastLoginValue.SetBinding(IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));
            lastLoginValue.SetBinding(Label.TextProperty, nameof(MainViewModel.LastLogin));

            var loginHistorySeparatorBottom = new BoxView();
            loginHistorySeparatorBottom.SetBinding(IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));

            var loginHistoryRow = new Grid();
            // The caption's 134-unit column, then the value's, as in the page's other rows.
            loginHistoryRow.ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(134d)),
                new ColumnDefinition(GridLength.Star));
            // The row's visibility is bound as well as its children's, so a hidden row also gives
            // up its space in the stack.
            loginHistoryRow.SetBinding(IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));
            loginHistoryRow.Add(lastLoginLabel);
            loginHistoryRow.Add(lastLoginValue, 1);
            // The recognizer is on the row, so a tap anywhere across both columns reaches
            // LoginHistoryTapped.
            AddTap(loginHistoryRow, nameof(MainViewModel.LoginHistoryTapped));

            var measurements = new CollectionView();
            // No item template is set on this CollectionView, so its items are shown with the
            // control's default presentation.
            measurements.SetBinding(ItemsView.ItemsSourceProperty, nameof(MainViewModel.Measurements));

            // The order of the stack is the on-screen order, from the image down to the
            // measurements list.
            return new VerticalStackLayout
            {
                deviceImage,
                quickActionSeparatorTop,
                quickActionLabel,
                quickActionValue,
                quickActionSeparatorBottom,
                deviceNameLabel,
                deviceNameValue,
                accessRoleLabel,
                accessRoleValue,
                deviceStatusLabel,
                namurIcon,
                deviceStatusValue,
                loginHistorySeparator,
                loginHistoryRow,
                loginHistorySeparatorBottom,
                measurements,
            };
        }

        /// <summary>
        /// The command is given as a path rather than an object. It resolves against the binding
        /// context that the view passes down to its gesture recognizers, so it follows later
        /// changes of view model.
        /// </summary>
        private static void AddTap(View view, string commandPath)
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            view.GestureRecognizers.Add(tap);
        }

        /// <summary>
        /// Creates the template that shows one measurement as a tile.
        /// </summary>
        private DataTemplate CreateMeasurementItemTemplate()
        {
            // The lambda runs once per realized item, so every control, binding and resource
            // lookup below is repeated for each measurement.
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
                // Row 0 is the 104-unit tile and row 1 is a 2-unit strip holding the separator.
                // With RowSpacing 0 they sit directly against each other.
                grid.RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(new GridLength(104d)),
                    new RowDefinition(new GridLength(2d)));
                grid.RowSpacing = 0d;
                // Tapping the tile background fires the page-level MeasurementTapped command, with
                // this measurement as its parameter.
                grid.GestureRecognizers.Add(this.CreateMeasurementTapGesture());

                var border = new Border();
                Grid.SetRow(border, 0);
                border.Padding = new Thickness(2d);
                // The border's background is picked from the item's IsTotalizer flag by
                // BooleanToColorConverter. The converter is handed the barColor dynamic resource
                // as its parameter. With Padding 2 that colour shows as a frame around the inner
                // layout.
                border.SetBinding(VisualElement.BackgroundColorProperty, new Binding(
                    "IsTotalizer",
                    converter: (IValueConverter)this.GetStaticResource("BooleanToColorConverter"),
                    converterParameter: new DynamicResource("barColor")));
                border.HorizontalOptions = LayoutOptions.FillAndExpand;

                var absoluteLayout = new AbsoluteLayout();
                absoluteLayout.Margin = new Thickness(0d);
                absoluteLayout.Padding = new Thickness(-2d);
                absoluteLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
                absoluteLayout.HorizontalOptions = LayoutOptions.FillAndExpand;

                var plotView = new PlotView();
                plotView.Margin = new Thickness(-8d);
                // Bounds (0,0,1,1) with AbsoluteLayoutFlags.All are proportional, so the plot
                // covers the whole layout whatever the tile's size.
                AbsoluteLayout.SetLayoutBounds(plotView, new Rect(0d, 0d, 1d, 1d));
                AbsoluteLayout.SetLayoutFlags(plotView, AbsoluteLayoutFlags.All);
                // Totalizers hide the trend chart. InverseBooleanConverter maps IsTotalizer true
                // to not visible.
                plotView.SetBinding(VisualElement.IsVisibleProperty, new Binding(
                    "IsTotalizer",
                    converter: (IValueConverter)this.GetStaticResource("InverseBooleanConverter")));
                plotView.SetBinding(PlotView.ModelProperty, new Binding("Model"));
                // At 20% opacity the chart is a faint backdrop, and the content added after it is
                // drawn on top.
                plotView.Opacity = 0.2;
                // The plot gets its own recognizer, so a tap landing on the chart still raises
                // MeasurementTapped for this item.
                plotView.GestureRecognizers.Add(this.CreateMeasurementTapGesture());
                absoluteLayout.Children.Add(plotView);

                var contentLayout = new StackLayout();
                contentLayout.Padding = new Thickness(-2d);
                // The content uses the same proportional full-size bounds as the plot, so the text
                // overlays the chart exactly.
                AbsoluteLayout.SetLayoutBounds(contentLayout, new Rect(0d, 0d, 1d, 1d));
                AbsoluteLayout.SetLayoutFlags(contentLayout, AbsoluteLayoutFlags.All);
                contentLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
                contentLayout.Orientation = StackOrientation.Horizontal;
                contentLayout.Spacing = 0d;

                var valueLayout = new StackLayout();
                valueLayout.Margin = new Thickness(16d, 16d, 5d, 16d);
                valueLayout.HorizontalOptions = LayoutOptions.Start;
                valueLayout.Orientation = StackOrientation.Vertical;
                valueLayout.Spacing = 0d;
                // valueLayout holds the left side of the tile: the name row, then the bold value,
                // then the unit.
                valueLayout.VerticalOptions = LayoutOptions.CenterAndExpand;

                var nameLayout = new StackLayout();
                nameLayout.Orientation = StackOrientation.Horizontal;
                nameLayout.Spacing = 0d;

                var nameLabel = new Label();
                nameLabel.SetDynamicResource(Label.FontSizeProperty, "deviceInfoMeasurementTextSize");
                nameLabel.Style = (Style)this.GetStaticResource("labelStyle");
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                nameLabel.VerticalOptions = LayoutOptions.Center;
                nameLayout.Children.Add(nameLabel);

                var qualityImage = new Image();
                qualityImage.Margin = new Thickness(4d, 0d, 4d, 0d);
                qualityImage.Aspect = Aspect.AspectFill;
                qualityImage.HeightRequest = 24d;
                qualityImage.HorizontalOptions = LayoutOptions.Start;
                // Taps pass through the quality icon to the recognizers below it. The icon's
                // visibility and source come from HasQualityStatus and QualityStatus.Icon on the
                // item.
                qualityImage.InputTransparent = true;
                qualityImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasQualityStatus"));
                qualityImage.SetBinding(Image.SourceProperty, new Binding("QualityStatus.Icon"));
                qualityImage.VerticalOptions = LayoutOptions.CenterAndExpand;
                qualityImage.WidthRequest = 24d;
                nameLayout.Children.Add(qualityImage);

                var expandImage = new Image();
                expandImage.Aspect = Aspect.AspectFit;
                expandImage.HeightRequest = 24d;
                expandImage.HorizontalOptions = LayoutOptions.Start;
                expandImage.InputTransparent = true;
                // The expand arrow is a fixed file image with no binding, and it is
                // input-transparent like the quality icon.
                expandImage.Source = ImageSource.FromFile("expand_right_button");
                expandImage.VerticalOptions = LayoutOptions.CenterAndExpand;
                expandImage.WidthRequest = 24d;
                nameLayout.Children.Add(expandImage);
                valueLayout.Children.Add(nameLayout);

                var valueLabel = new Label();
                valueLabel.FontAttributes = FontAttributes.Bold;
                valueLabel.SetDynamicResource(Label.FontSizeProperty, "deviceInfoMeasurementTextSize");
                // ValueString is bound as text as it stands, with no converter. Its formatting
                // therefore belongs to the item.
                valueLabel.SetBinding(Label.TextProperty, new Binding("ValueString"));
                valueLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
                valueLabel.VerticalOptions = LayoutOptions.Center;
                valueLayout.Children.Add(valueLabel);

                var unitLabel = new Label();
                unitLabel.SetDynamicResource(Label.FontSizeProperty, "deviceInfoMeasurementUnitTextSize");
                unitLabel.Style = (Style)this.GetStaticResource("labelStyle");
                unitLabel.SetBinding(Label.TextProperty, new Binding("Unit"));
                unitLabel.VerticalOptions = LayoutOptions.Center;
                valueLayout.Children.Add(unitLabel);
                contentLayout.Children.Add(valueLayout);

                var minMaxLayout = new StackLayout();
                minMaxLayout.Margin = new Thickness(5d, 16d, 16d, 16d);
                // EndAndExpand pushes the min/max column to the right edge of the horizontal
                // stack, across from the value block.
                minMaxLayout.HorizontalOptions = LayoutOptions.EndAndExpand;
                // Totalizers show neither the chart nor the limits. Both follow IsTotalizer
                // through the same inverse converter.
                minMaxLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(
                    "IsTotalizer",
                    converter: (IValueConverter)this.GetStaticResource("InverseBooleanConverter")));
                minMaxLayout.Orientation = StackOrientation.Vertical;
                minMaxLayout.Spacing = 0d;
                minMaxLayout.VerticalOptions = LayoutOptions.CenterAndExpand;

                // Captions and values alternate: max caption, max value, min caption, min value.
                // The captions come from the page's view model and the values come from the item.
                minMaxLayout.Children.Add(this.CreateCaptionLabel("BindingContext.MaxLabel"));
                minMaxLayout.Children.Add(this.CreateLimitValueLabel("MaxString"));
                minMaxLayout.Children.Add(this.CreateCaptionLabel("BindingContext.MinLabel"));
                minMaxLayout.Children.Add(this.CreateLimitValueLabel("MinString"));
                contentLayout.Children.Add(minMaxLayout);
                absoluteLayout.Children.Add(contentLayout);

                border.Content = absoluteLayout;
                grid.Children.Add(border);

                // The separator fills the 2-unit second row, below the bordered tile.
                var separator = new ListViewSeparator();
                Grid.SetRow(separator, 1);
                grid.Children.Add(separator);

                return grid;
            });
        }

        /// <summary>
        /// Each call returns a new recognizer, so the grid and the plot each get their own
        /// instance.
        /// </summary>
        private TapGestureRecognizer CreateMeasurementTapGesture()
        {
            var tapGesture = new TapGestureRecognizer();
            // The source is the page, so the path "BindingContext.MeasurementTapped" finds the
            // command on the page's view model rather than on the measurement item.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.MeasurementTapped", source: this));
            // The "." path passes the tile's own binding context, the measurement item, as the
            // command parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            return tapGesture;
        }

        private Label CreateCaptionLabel(string captionPath)
        {
            var label = new Label();
            label.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
            label.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.End;
            label.Style = (Style)this.GetStaticResource("lightLabelStyle");
            // The binding source is the page, so captionPath must start at the page, for example
            // "BindingContext.MaxLabel".
            label.SetBinding(Label.TextProperty, new Binding(captionPath, source: this));
            label.VerticalOptions = LayoutOptions.Center;
            return label;
        }

        private Label CreateLimitValueLabel(string valuePath)
        {
            var label = new Label();
            label.FontAttributes = FontAttributes.Bold;
            label.HorizontalTextAlignment = Microsoft.Maui.TextAlignment.End;
            label.Style = (Style)this.GetStaticResource("labelStyle");
            // This binding has no source, so valuePath such as "MaxString" is read from the
            // measurement item.
            label.SetBinding(Label.TextProperty, new Binding(valuePath));
            label.VerticalOptions = LayoutOptions.Center;
            return label;
        }

        /// <summary>
        /// Resources on the page win over application resources with the same key. If neither has
        /// the key, null is returned, and the callers' casts then pass null on.
        /// </summary>
        private object GetStaticResource(string key)
        {
            if (this.Resources != null && this.Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            // Application.Current is checked for null before its resource dictionary is searched.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }
    }
}
