/*
 * Shows a popup whose grid layout follows the device orientation: portrait stacks one 220-wide
 * column over two rows, while landscape puts two columns side by side in one row. The constructor
 * subscribes to display changes, reads the current orientation, sets the view model as binding
 * context and builds the grid definitions, and OnClosed unsubscribes. Each orientation change
 * rebuilds the definitions and raises property-changed for them and for the password box cell, so
 * anything bound to them re-reads the layout.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Services;
using WriteLockPlugin.UI.Mobile.ViewModels;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;

namespace WriteLockPlugin.UI.Mobile.Views;

public partial class SelectRoleView : Popup
{
    private const int ContainerWidthPortrait = 220;
    private const int FirstRowHeightPortrait = 200;
    private const int SecondRowHeightPortrait = 48;
    private const int FirstColumnWidthLandscape = 160;
    private const int SecondColumnWidthLandscape = 220;
    private const int FirstRowHeightLandscape = 100;

    /// <summary>
    /// Defaults to Portrait until the constructor reads the real orientation.
    /// </summary>
    public static BindableProperty OrientationProperty =
        BindableProperty.Create("Orientation", typeof(DisplayOrientation), typeof(SelectRoleView), DisplayOrientation.Portrait, BindingMode.TwoWay);
    public DisplayOrientation Orientation
    {
        get => (DisplayOrientation)GetValue(OrientationProperty);
        set => SetValue(OrientationProperty, value);
    }

    public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }
    public RowDefinitionCollection ContainerRowDefinitions { get; set; }

    public SelectRoleView(SelectRoleViewModel vm)
    {
        InitializeComponent();
        DeviceDisplay.Current.MainDisplayInfoChanged += Current_MainDisplayInfoChanged;
        // Set before UpdateContainer, which branches on this value.
        Orientation = DeviceDisplay.Current.MainDisplayInfo.Orientation;
        BindingContext = vm;
        UpdateContainer();
    }

    protected override async Task OnClosed(object result, bool wasDismissedByTappingOutsideOfPopup, CancellationToken token = default)
    {
        // Drops the handler from the app-wide display object so it no longer runs for a closed
        // popup.
        DeviceDisplay.Current.MainDisplayInfoChanged -= Current_MainDisplayInfoChanged;
        await base.OnClosed(result, wasDismissedByTappingOutsideOfPopup, token);
    }

    [RelayCommand]
    private Task Close(PopupResult res) => this.CloseAsync(res);

    private void UpdateContainer()
    {
        // Only Portrait takes this branch; any other value, including Unknown, gets the landscape
        // layout.
        if (Orientation == DisplayOrientation.Portrait)
        {
            this.ContainerColumnDefinitions = new ColumnDefinitionCollection
                                                 {
                                                     new ColumnDefinition {Width = ContainerWidthPortrait}
                                                 };
            this.ContainerRowDefinitions = new RowDefinitionCollection
                                              {
                                                  new RowDefinition {Height = FirstRowHeightPortrait},
                                                  new RowDefinition {Height = SecondRowHeightPortrait}
                                              };
        }
        else
        {
            this.ContainerColumnDefinitions = new ColumnDefinitionCollection
                                                 {
                                                     new ColumnDefinition {Width = FirstColumnWidthLandscape},
                                                     new ColumnDefinition {Width = SecondColumnWidthLandscape}
                                                 };
            this.ContainerRowDefinitions = new RowDefinitionCollection
                                              {
                                                  new RowDefinition {Height = FirstRowHeightLandscape}
                                              };
        }

        // The properties are plain auto-properties replaced by new collections, so change
        // notifications must be raised here by hand.
        OnPropertyChanged(nameof(this.ContainerColumnDefinitions));
        OnPropertyChanged(nameof(this.ContainerRowDefinitions));
        OnPropertyChanged(nameof(this.PasswordBoxRow));
        OnPropertyChanged(nameof(this.PasswordBoxColumn));
    }

    /// <summary>
    /// Portrait puts the password box in row 1, column 0, below the first row; landscape puts it in
    /// row 0, column 1, beside the first column.
    /// </summary>
    public int PasswordBoxRow => Orientation == DisplayOrientation.Portrait ? 1 : 0;
    public int PasswordBoxColumn => Orientation == DisplayOrientation.Portrait ? 0 : 1;

    private void Current_MainDisplayInfoChanged(object? sender, DisplayInfoChangedEventArgs e)
    {
        // Rebuilds only when the orientation actually changed, so other display changes leave the
        // layout alone.
        if (e.DisplayInfo.Orientation != Orientation)
        {
            Orientation = e.DisplayInfo.Orientation;
            UpdateContainer();
        }
    }
}
