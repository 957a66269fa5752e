/*
 * A tappable icon that toggles a two-way bindable Hidden flag, true by default, and shows one of
 * two images to match it.
 */
using HMI.Core.Resources;

namespace HMI.Controls.Mobile.Controls.Indicators;

public partial class VisibilityIndicator : ContentView
{
    public static readonly BindableProperty HiddenProperty = BindableProperty.Create(
        "Hidden",
        typeof(bool),
        typeof(VisibilityIndicator),
        defaultValue: true,
        defaultBindingMode: BindingMode.TwoWay);

    private readonly ImageSource VisibleImage = ImageSource.FromFile("visibility.png");
    private readonly ImageSource HiddenImage = ImageSource.FromFile("visibility_off.png");

    public VisibilityIndicator()
    {
        InitializeComponent();
        // Needed because the default value raises no property change, so the first image would
        // otherwise stay unset.
        RefreshImage();
    }

    public bool Hidden
    {
        get => (bool)GetValue(HiddenProperty);
        set => SetValue(HiddenProperty, value);
    }

    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        if (propertyName == HiddenProperty.PropertyName)
        {
            RefreshImage();
        }

        base.OnPropertyChanged(propertyName);
    }

    private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
    {
        // Going through the bindable property triggers OnPropertyChanged, which refreshes the
        // image, and pushes the new value back through a two-way binding.
        Hidden = !Hidden;
    }

    private void RefreshImage()
    {
        image.Source = Hidden ? VisibleImage : HiddenImage;
    }
}
