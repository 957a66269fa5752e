/*
 * Gives content views a bindable screen orientation that follows the main display and lets
 * subclasses react when it flips. The constructor seeds Orientation from the display. Each size
 * allocation re-reads the display, stores any new value and only then calls the virtual hook with
 * the allocated size. Two static helpers report screen size in device-independent units, always in
 * the portrait frame.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using HMI.Core.Services;
using HMI.Controls.Mobile.Converters;
using HMI.Controls.Mobile.Utils;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui.Devices;

namespace HMI.Controls.Mobile.Controls.Content.Views;

public class BaseContentView : ContentView
{
    public static readonly BindableProperty OrientationProperty =
            BindableProperty.Create(
                propertyName: "Orientation",
                returnType: typeof(ScreenOrientation),
                declaringType: typeof(BaseContentViewWithFooter),
                defaultValue: default);

    public BaseContentView()
    {
        // Only Landscape maps to Landscape; Portrait and any other reading, such as Unknown, fall
        // back to Portrait.
        Orientation = DeviceDisplay.MainDisplayInfo.Orientation switch
        {
            DisplayOrientation.Landscape => ScreenOrientation.Landscape,
            _ => ScreenOrientation.Portrait,
        };
    }

    public ScreenOrientation Orientation
    {
        get => (ScreenOrientation)GetValue(OrientationProperty);
        set => SetValue(OrientationProperty, value);
    }

    public static double ScreenWidth
    {
        // Swaps the raw sides when not in portrait, so a 1080x2400 px display at density 2.75
        // gives about 392.7 in either orientation.
        get => (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait ? DeviceDisplay.MainDisplayInfo.Width : DeviceDisplay.MainDisplayInfo.Height) / DeviceDisplay.MainDisplayInfo.Density;
    }

    public static double ScreenHeight
    {
        get => (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait ? DeviceDisplay.MainDisplayInfo.Height : DeviceDisplay.MainDisplayInfo.Width) / DeviceDisplay.MainDisplayInfo.Density;
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        var newOrientation = DeviceDisplay.MainDisplayInfo.Orientation switch
        {
            DisplayOrientation.Landscape => ScreenOrientation.Landscape,
            _ => ScreenOrientation.Portrait,
        };

        if (Orientation != newOrientation)
        {
            // Stored before the hook runs, so overrides already read the new orientation.
            Orientation = newOrientation;

            // Handle orientation change
            OnOrientationChanged(width, height);
        }
    }

    protected virtual void OnOrientationChanged(double width, double height)
    {
    }
}
