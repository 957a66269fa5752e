// Written from its callers (found nowhere in the sources): the card of a picture item in the measurement feed.
namespace HMI.Controls.Mobile.Controls.Cards;

/// <summary>
/// A card showing a header above the title, and a picture below them.
/// </summary>
public class ImageCard : BaseCard
{
    public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(string), typeof(ImageCard), string.Empty);
    public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(ImageCard));

    public ImageCard()
    {
        Padding = new Thickness(4);
        var header = new Label { FontSize = 12, LineBreakMode = LineBreakMode.TailTruncation };
        header.SetBinding(Label.TextProperty, new Binding(nameof(Header), source: this));
        var title = new Label { FontAttributes = FontAttributes.Bold, LineBreakMode = LineBreakMode.TailTruncation };
        title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
        var image = new Image { HeightRequest = 24, HorizontalOptions = LayoutOptions.Start };
        image.SetBinding(Image.SourceProperty, new Binding(nameof(Source), source: this));

        Content = new VerticalStackLayout { Spacing = 1, Children = { header, title, image } };
    }

    public string Header
    {
        get => (string)GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    public ImageSource Source
    {
        get => (ImageSource)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }
}
