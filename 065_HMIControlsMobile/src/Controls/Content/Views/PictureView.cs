// Written for this build from the wizard pages that use it: a picture with its legend, each legend
// item shown as its number and text below the picture.
using System.Collections;
using HMI.Controls.Mobile.Controls.Content.ViewModels;

namespace HMI.Controls.Mobile.Controls.Content.Views;

public class PictureView : ContentView
{
    /// <summary>
    /// A new value is pushed straight into the inner Image; the getter below still reads the
    /// bindable value, not the image's source.
    /// </summary>
    public static readonly BindableProperty ImageProperty =
        BindableProperty.Create(nameof(Image), typeof(ImageSource), typeof(PictureView), null,
            propertyChanged: (bindable, _, newValue) => ((PictureView)bindable).picture.Source = (ImageSource)newValue);

    /// <summary>
    /// Each item of the new source becomes one legend row built by the template set in the
    /// constructor.
    /// </summary>
    public static readonly BindableProperty LegendItemsSourceProperty =
        BindableProperty.Create(nameof(LegendItemsSource), typeof(IEnumerable), typeof(PictureView), null,
            propertyChanged: (bindable, _, newValue) => BindableLayout.SetItemsSource(((PictureView)bindable).legend, (IEnumerable)newValue));

    private readonly Image picture = new Image { Aspect = Aspect.AspectFit, VerticalOptions = LayoutOptions.Fill };
    private readonly VerticalStackLayout legend = new VerticalStackLayout { Spacing = 2, Margin = new Thickness(16, 8) };

    public PictureView()
    {
        // The bindings resolve Id and Text by name at runtime, so any item type with those
        // properties fills a row.
        BindableLayout.SetItemTemplate(legend, new DataTemplate(() =>
        {
            // The fixed width keeps every legend text starting at the same column, whatever the
            // number's length.
            var number = new Label { FontAttributes = FontAttributes.Bold, WidthRequest = 24 };
            number.SetBinding(Label.TextProperty, nameof(LegendItemViewModel.Id));
            var text = new Label { LineBreakMode = LineBreakMode.WordWrap };
            text.SetBinding(Label.TextProperty, nameof(ILegendItemViewModel.Text));
            return new HorizontalStackLayout { Spacing = 8, Children = { number, text } };
        }));

        // The legend row takes only the height it needs, and the picture gets the rest, scaled to
        // fit.
        var grid = new Grid { RowDefinitions = { new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto) } };
        grid.Add(picture, 0, 0);
        grid.Add(legend, 0, 1);
        Content = grid;
    }

    public ImageSource Image
    {
        get => (ImageSource)GetValue(ImageProperty);
        set => SetValue(ImageProperty, value);
    }

    public IEnumerable LegendItemsSource
    {
        get => (IEnumerable)GetValue(LegendItemsSourceProperty);
        set => SetValue(LegendItemsSourceProperty, value);
    }
}
