namespace DeviceInfo.UI.Mobile.Views;

using HMI.Controls.Mobile.Navigation;
using DeviceInfo.UI.Mobile.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using NE107.Contract;
using NE107.Lib;
using DeviceInfo.Plugin.Contract;

public partial class MainView : MobileView<MobileViewModel>
{
    /// <summary>
    /// Builds the device summary as one vertical stack. The order of children below is the order on
    /// screen. Every binding is a string path resolved against the binding context at runtime;
    /// nameof only keeps those strings in step with renamed properties.
    /// </summary>
    private View CreateDeviceInfoLayout()
    {
        var deviceImage = new Image();
        deviceImage.SetBinding(Image.SourceProperty, nameof(MainViewModel.DeviceImage));

        var quickActionSeparatorTop = new BoxView();
        // The two separators and both quick action labels share one visibility flag, so the whole
        // block appears or disappears together.
        quickActionSeparatorTop.SetBinding(IsVisibleProperty, nameof(MainViewModel.HasQuickAction));

        var quickActionLabel = new Label();
        quickActionLabel.SetBinding(IsVisibleProperty, nameof(MainViewModel.HasQuickAction));
        quickActionLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.QuickActionLabel));
        // The label and the value are separate stack children, so each needs its own recognizer
        // for a tap on either one to run the same command.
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

        // The row carries the tap and the visibility flag for the label and value it holds. Hiding
        // the row hides both of them.
        var loginHistoryRow = new Grid();
        loginHistoryRow.SetBinding(IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));
        loginHistoryRow.Add(lastLoginLabel);
        loginHistoryRow.Add(lastLoginValue);
        AddTap(loginHistoryRow, nameof(MainViewModel.LoginHistoryTapped));

        var measurements = new CollectionView();
        measurements.SetBinding(ItemsView.ItemsSourceProperty, nameof(MainViewModel.Measurements));

        // The bottom separator follows the row so the login block is framed the same way as the
        // quick action block.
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
    /// Binds the tap command by path rather than by instance, so the command is looked up on the
    /// view's binding context and follows it when that context changes. If the path does not match
    /// a property there, the tap does nothing and no error is raised.
    /// </summary>
    private static void AddTap(View view, string commandPath)
    {
        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
        view.GestureRecognizers.Add(tap);
    }
}
