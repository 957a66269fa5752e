/*
 * Builds the main screen's measurement list rows in code instead of XAML. The constructor makes
 * CreateMeasurementView the item template of the bindable layout measurementCollection, so each
 * item gets its own freshly built visual tree. Each row is a framed card: a faded plot lies behind
 * the name, value and unit, plus a max/min column for non-totalizer items, with a separator
 * underneath. Item properties bind to the measurement item, while the tap command and the max/min
 * captions bind back to the page's view model. Resources are looked up in the page first, then in
 * the application.
 */
using System.Linq;
using DeviceInfo.UI.Xamarin.ViewModels;
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Navigation;
using OxyPlot.Xamarin.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.Behaviors;

namespace DeviceInfo.UI.Xamarin.Views
{
  public partial class MainView : MobileView<MobileViewModel>
  {
    public MainView()
    {
      InitializeComponent();
      // A DataTemplate built from a factory calls CreateMeasurementView once per item. This line
      // needs measurementCollection to be set already, which is why it runs after
      // InitializeComponent.
      BindableLayout.SetItemTemplate(measurementCollection, new DataTemplate(CreateMeasurementView));
    }

    /// <summary>
    /// Page resources win over application resources with the same key. If the key is in neither,
    /// the Application.Current.Resources indexer throws rather than returning null.
    /// </summary>
    private object FindResource(string key)
    {
      if (Resources != null && Resources.TryGetValue(key, out var value))
        return value;
      return Application.Current.Resources[key];
    }

    private View CreateMeasurementView()
    {
      // Fetched once per row and shared by the plot and range-panel visibility bindings.
      var inverseBooleanConverter = (IValueConverter)FindResource("InverseBooleanConverter");

      // The first row is the 104-point card and the second is a 2-point separator. Zero spacing
      // keeps the separator flush against the card.
      var grid = new Grid
      {
        RowDefinitions =
        {
          new RowDefinition { Height = 104 },
          new RowDefinition { Height = 2 }
        },
        RowSpacing = 0
      };
      // The binding source is measurementCollection, so the path resolves against the page's view
      // model rather than the row item. The parameter "." passes the tapped item itself, so a tap
      // runs MeasurementTapped with that measurement.
      grid.SetBinding(TouchEffect.CommandProperty, new Binding("BindingContext.MeasurementTapped", source: measurementCollection));
      grid.SetBinding(TouchEffect.CommandParameterProperty, new Binding("."));
      grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

      // Shadows are enabled only on Android and UWP.
      var frame = new Frame
      {
        Padding = new Thickness(2),
        HorizontalOptions = LayoutOptions.FillAndExpand,
        BorderColor = Color.Transparent,
        HasShadow = Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.UWP
      };
      Grid.SetRow(frame, 0);
      // The frame color comes from IsTotalizer through BooleanToColorConverter, with blueTextColor
      // as the parameter. Because of the 2-point padding, this color shows as a thin border around
      // the inner background.
      frame.SetBinding(VisualElement.BackgroundColorProperty, new Binding(
        "IsTotalizer",
        converter: (IValueConverter)FindResource("BooleanToColorConverter"),
        converterParameter: new DynamicResource("blueTextColor")));

      // Repaints the list color inside the frame, so only the frame's padding keeps the converter
      // color.
      var background = new AbsoluteLayout
      {
        Margin = new Thickness(0),
        Padding = new Thickness(-2),
        HorizontalOptions = LayoutOptions.FillAndExpand
      };
      background.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

      // The negative margin stretches the trend plot past the card edges, and 0.2 opacity keeps it
      // behind the text visually. Totalizers hide it.
      var plot = new PlotView
      {
        Margin = new Thickness(-8),
        Opacity = 0.2
      };
      // Proportional bounds (0,0,1,1) with All flags make the plot fill the whole AbsoluteLayout.
      // The content stack below uses the same bounds.
      AbsoluteLayout.SetLayoutBounds(plot, new Rectangle(0, 0, 1, 1));
      AbsoluteLayout.SetLayoutFlags(plot, AbsoluteLayoutFlags.All);
      plot.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsTotalizer", converter: inverseBooleanConverter));
      plot.SetBinding(PlotView.ModelProperty, new Binding("Model"));
      background.Children.Add(plot);

      var content = new StackLayout
      {
        Padding = new Thickness(-2),
        HorizontalOptions = LayoutOptions.FillAndExpand,
        Orientation = StackOrientation.Horizontal,
        Spacing = 0
      };
      AbsoluteLayout.SetLayoutBounds(content, new Rectangle(0, 0, 1, 1));
      AbsoluteLayout.SetLayoutFlags(content, AbsoluteLayoutFlags.All);

      var valuePanel = new StackLayout
      {
        Margin = new Thickness(16, 16, 5, 16),
        HorizontalOptions = LayoutOptions.Start,
        Orientation = StackOrientation.Vertical,
        Spacing = 0,
        VerticalOptions = LayoutOptions.CenterAndExpand
      };

      var namePanel = new StackLayout
      {
        Orientation = StackOrientation.Horizontal,
        Spacing = 0
      };

      var nameLabel = new Label
      {
        Style = (Style)FindResource("labelStyle"),
        VerticalOptions = LayoutOptions.Center
      };
      nameLabel.SetDynamicResource(Label.FontSizeProperty, "deviceInfoMeasurementTextSize");
      nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
      namePanel.Children.Add(nameLabel);

      // Shown only when HasQualityStatus is true. Its image comes from QualityStatus.Icon.
      var qualityIcon = new SvgCachedImage
      {
        Margin = new Thickness(4, 0, 4, 0),
        Aspect = Aspect.AspectFill,
        HeightRequest = 24,
        HorizontalOptions = LayoutOptions.Start,
        InputTransparent = true,
        VerticalOptions = LayoutOptions.CenterAndExpand,
        WidthRequest = 24
      };
      qualityIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasQualityStatus"));
      qualityIcon.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, new Binding("QualityStatus.Icon"));
      namePanel.Children.Add(qualityIcon);

      // A fixed arrow loaded from an SVG embedded in the assembly. InputTransparent lets taps pass
      // through to the grid's TouchEffect.
      var expandIcon = new SvgCachedImage
      {
        Aspect = Aspect.AspectFit,
        DownsampleToViewSize = false,
        HeightRequest = 24,
        HorizontalOptions = LayoutOptions.Start,
        InputTransparent = true,
        Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://DeviceInfo.UI.Xamarin.Resources.expand_right_button.svg?assembly=DeviceInfo.UI.Xamarin"),
        VerticalOptions = LayoutOptions.CenterAndExpand,
        WidthRequest = 24
      };
      namePanel.Children.Add(expandIcon);
      valuePanel.Children.Add(namePanel);

      var valueLabel = new Label
      {
        FontAttributes = FontAttributes.Bold,
        VerticalOptions = LayoutOptions.Center
      };
      valueLabel.SetDynamicResource(Label.FontSizeProperty, "deviceInfoMeasurementTextSize");
      valueLabel.SetBinding(Label.TextProperty, new Binding("ValueString"));
      valueLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
      valuePanel.Children.Add(valueLabel);

      var unitLabel = new Label
      {
        Style = (Style)FindResource("labelStyle"),
        VerticalOptions = LayoutOptions.Center
      };
      unitLabel.SetDynamicResource(Label.FontSizeProperty, "deviceInfoMeasurementUnitTextSize");
      unitLabel.SetBinding(Label.TextProperty, new Binding("Unit"));
      valuePanel.Children.Add(unitLabel);
      content.Children.Add(valuePanel);

      // EndAndExpand pushes the max/min column to the right edge. The column is hidden for
      // totalizers, which have no range.
      var rangePanel = new StackLayout
      {
        Margin = new Thickness(5, 16, 16, 16),
        HorizontalOptions = LayoutOptions.EndAndExpand,
        Orientation = StackOrientation.Vertical,
        Spacing = 0,
        VerticalOptions = LayoutOptions.CenterAndExpand
      };
      rangePanel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsTotalizer", converter: inverseBooleanConverter));

      var maxCaption = new Label
      {
        HorizontalTextAlignment = TextAlignment.End,
        Style = (Style)FindResource("lightLabelStyle"),
        VerticalOptions = LayoutOptions.Center
      };
      maxCaption.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
      // The source is this page, so the caption text comes from the page view model and is the
      // same on every row. The values beneath come from the item.
      maxCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.MaxLabel", source: this));
      rangePanel.Children.Add(maxCaption);

      var maxLabel = new Label
      {
        FontAttributes = FontAttributes.Bold,
        HorizontalTextAlignment = TextAlignment.End,
        Style = (Style)FindResource("labelStyle"),
        VerticalOptions = LayoutOptions.Center
      };
      maxLabel.SetBinding(Label.TextProperty, new Binding("MaxString"));
      rangePanel.Children.Add(maxLabel);

      var minCaption = new Label
      {
        HorizontalTextAlignment = TextAlignment.End,
        Style = (Style)FindResource("lightLabelStyle"),
        VerticalOptions = LayoutOptions.Center
      };
      minCaption.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
      minCaption.SetBinding(Label.TextProperty, new Binding("BindingContext.MinLabel", source: this));
      rangePanel.Children.Add(minCaption);

      var minLabel = new Label
      {
        FontAttributes = FontAttributes.Bold,
        HorizontalTextAlignment = TextAlignment.End,
        Style = (Style)FindResource("labelStyle"),
        VerticalOptions = LayoutOptions.Center
      };
      minLabel.SetBinding(Label.TextProperty, new Binding("MinString"));
      rangePanel.Children.Add(minLabel);
      content.Children.Add(rangePanel);

      // Added after the plot, so the text is drawn on top of it.
      background.Children.Add(content);
      frame.Content = background;
      grid.Children.Add(frame);

      // Placed in the grid's 2-point second row, below the card.
      var separator = new HMI.Controls.Xamarin.Controls.ListViewSeparator();
      Grid.SetRow(separator, 1);
      grid.Children.Add(separator);

      return grid;
    }
  }
}
