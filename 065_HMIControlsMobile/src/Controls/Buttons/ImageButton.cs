// Written from its callers (116, 093, 075, 045): an image that runs its Command when tapped.
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Buttons;

/// <summary>
/// An Image that acts as a button through a tap gesture recognizer added in its constructor.
/// </summary>
public class ImageButton : Image
{
    /// <summary>
    /// Bindable, so Command can be bound from XAML; it has no default value.
    /// </summary>
    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ImageButton));

    public ImageButton()
    {
        var tap = new TapGestureRecognizer();
        // A tap runs Command with a null parameter, and only while the image is enabled and
        // CanExecute(null) returns true; with no Command set, a tap does nothing.
        tap.Tapped += (s, e) =>
        {
            if (IsEnabled && Command?.CanExecute(null) == true)
            {
                Command.Execute(null);
            }
        };
        GestureRecognizers.Add(tap);
    }

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }
}
