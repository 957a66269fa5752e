using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using HMI.Controls.Mobile.Controls.Buttons;
using HMI.Controls.Mobile.Converters;
using HMI.Controls.Mobile.Navigation;
using NE107.Plugin.Mobile.Converters;
using NE107.Plugin.Mobile.ViewModels;
using CommunityToolkit.Maui.Markup;

namespace NE107.Plugin.Mobile.Views;

public partial class DeviceStatusView: MobileView<MobileViewModel>
{
    /// <summary>
    /// Builds the view in code; converters go into Resources first because later bindings look them
    /// up by key.
    /// </summary>
    private void InitializeComponent()
    {
        Resources.Add("InverseBooleanConverter", new InverseBooleanConverter());
        Resources.Add("BoolToGridColumnWidthConverter", new BoolToGridColumnWidthConverter());
        Resources.Add("CornerRadiusConverter", new BooleanToCornerRadiusConverter()
        {
            BottomLeftCornerRadiusFallback = 5,
            BottomRightCornerRadiusFallback = 5,
            DefaultBottomLeftCornerRadius = 0,
            DefaultBottomRightCornerRadius = 0,
            TopLeftCornerRadiusFallback = 5,
            TopRightCornerRadiusFallback = 5
        });
        Resources.Add("GridSizeConverter", new BooleanToGridColumnWidthConverter() { DefaultColumnWidthUnitType = GridUnitType.Absolute });
        Resources.Add("GridSizeConverterAuto", new BooleanToGridColumnWidthConverter() { DefaultColumnWidthUnitType = GridUnitType.Auto });

        page = this;
        AutomationId = "NE107StatusView";
        SetDynamicResource(BackgroundColorProperty, "backgroundColor");

        var groupTemplate = new DataTemplate(() =>
        {
            var view = new VerticalStackLayout
            {
                Spacing = 0,

                Children =
                {
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            new VerticalStackLayout
                            {
                                Spacing = 8
                            }.Bind(BindableLayout.ItemsSourceProperty, nameof(GroupViewModel.DeviceStatuses))
                            .Bind(IsVisibleProperty, nameof(GroupViewModel.IsExtraActionNeeded), converter: new InverseBooleanConverter())
                        }
                    }.Bind(BackgroundColorProperty, nameof(GroupViewModel.IsDeviceOk), convert: (bool isDeviceOk) => isDeviceOk ? (Color)Application.Current.Resources["deviceOkBackground"] : (Color)Application.Current.Resources["deviceErrorBackground"])
                    .Margin(16)
                }
            };
            return view;
        });

        MobileContent = new AbsoluteLayout
        {
            Children =
            {
                new StackLayout
                {
                    IsClippedToBounds = false,
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    Children =
                    {
                        new StackLayout
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            Opacity = 0.8,
                            Children =
                            {
                                new Label()
                                {
                                    VerticalOptions = LayoutOptions.CenterAndExpand,
                                    FontSize = 30,
                                    TextColor = (Color)Application.Current.Resources["whiteTextColor"],
                                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                                }.Bind(Label.TextProperty, nameof(DetailedStatusViewModel.DeviceOkText))
                            }
                        }.DynamicResource(BackgroundColorProperty, "deviceOkBackground")
                        .Bind(IsVisibleProperty, nameof(DetailedStatusViewModel.IsDeviceOk)),

                        new ScrollView
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            Content = new VerticalStackLayout()
                            {
                                Spacing = 0,
                                Children =
                                {
                                    new ContentView // Separator
                                    {
                                        HeightRequest = 6
                                    },
                                    new VerticalStackLayout // Main Content
                                    {
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        VerticalOptions = LayoutOptions.FillAndExpand,
                                    }.Bind(BindableLayout.ItemsSourceProperty, nameof(DetailedStatusViewModel.FilteredGroups), BindingMode.OneWay)
                                    .Invoke(layout => BindableLayout.SetItemTemplate(layout, groupTemplate)),
                                    new ContentView // Separator
                                    {
                                        HeightRequest = 84
                                    }
                                }
                            }
                        }.DynamicResource(BackgroundColorProperty, "listBackgroundColor")
                        .Bind(IsVisibleProperty, nameof(DetailedStatusViewModel.IsDeviceOk), converter: (IValueConverter)Resources["InverseBooleanConverter"])
                    }
                }
                .LayoutBounds(0, 0, 1, 1)
                .LayoutFlags(AbsoluteLayoutFlags.All),

                new Grid
                {
                    BackgroundColor = Colors.Transparent,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) },
                        new ColumnDefinition().Bind(ColumnDefinition.WidthProperty, nameof(DetailedStatusViewModel.IsExtraActionNeeded), converter: (IValueConverter)Resources["BoolToGridColumnWidthConverter"])
                    },
                    Children =
                    {
                        new CustomButton
                        {
                            Margin = new Thickness(16),
                            BorderWidth = 2,
                            CornerRadius = 26,
                            HeightRequest = 52,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.Center,
                        }.Column(0)
                        .DynamicResource(BackgroundColorProperty, "secondaryButtonBackgroundColor")
                        .DynamicResource(Button.BorderColorProperty, "primaryColor")
                        .DynamicResource(CustomButton.DisabledTextColorProperty, "textColor")
                        .DynamicResource(Button.TextColorProperty, "textColor")
                        .Invoke(button =>
                        {
                            button.SetValue(CustomButton.DisabledOpacityProperty, 0.4);
                            button.SetValue(CustomButton.EnabledOpacityProperty, 1d);
                        })
                        .Bind(Button.CommandProperty, nameof(DetailedStatusViewModel.ResetButtonCommand))
                        .Bind(IsEnabledProperty, nameof(DetailedStatusViewModel.IsReadOnlyMode), converter: (IValueConverter)Resources["InverseBooleanConverter"])
                        .Bind(IsVisibleProperty, nameof(DetailedStatusViewModel.ResetButtonVisible))
                        .Bind(Button.TextProperty, nameof(DetailedStatusViewModel.ResetButtonText))
                    }
                }
                .LayoutBounds(0, 1, 1, -1)
                .LayoutFlags(AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional)
            }
        };
    }
}
