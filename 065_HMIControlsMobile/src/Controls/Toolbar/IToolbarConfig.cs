using System.Windows.Input;
using HMI.Controls.Mobile.Controls.Toolbar.Items;
using HMI.Controls.Mobile.Controls.Toolbar.ViewModels;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Toolbar;

/// <summary>
/// Provides access to the properties and configuration options for the toolbar used in Views.
/// </summary>
public interface IToolbarConfig
{
    /// <summary>
    /// The view Title used in the toolbar.
    /// </summary>
    string Title { get; set; }

    /// <summary>
    /// The view Subtitle used in the toolbar.
    /// </summary>
    string Subtitle { get; set; }

    /// <summary>
    /// View model that allows configuring and display of the <see cref="InfoBar"/>.
    /// </summary>
    InfoBarViewModel InfoBar { get; }

    /// <summary>
    /// View model that allows configuring and display of the <see cref="DemoBar"/>.
    /// </summary>
    DemoBarViewModel DemoBar { get; }

    /// <summary>
    /// Collection of the currently applied toolbar items grouped by the <see cref="ToolbarSlot"/>.
    /// </summary>
    ToolbarItemContext CurrentContext { get; }

    /// <summary>
    /// The <see cref="NavigationItemType"/> used in the toolbar's navigation menu item.
    /// </summary>
    NavigationItemType NavigationItem { get; set; }

    /// <summary>
    /// The <see cref="ToolbarItemViewModel"/> MenuItem used in the toolbar.
    /// </summary>
    ToolbarItemViewModel MenuItem { get; }

    /// <summary>
    /// The <see cref="DropDownTitleViewModel"/> DropDown used in the toolbar, if available.
    /// <para>If the plugin view does not need the drop down, set this to <see langword="null"/>.</para>
    /// </summary>
    DropDownTitleViewModel DropDownTitleViewModel { get; }

    /// <summary>
    /// Whether the plugin view part has configured <see cref="DropDownTitleViewModel"/>.
    /// </summary>
    bool HasDropDownTitle { get; }

    /// <summary>
    /// Determines whether the toolbar shows a separator line at the bottom.
    /// The value can be changed at runtime.
    /// </summary>
    bool HasSeparator { get; set; }

    /// <summary>
    /// Determines whether the toolbar shows a progress bar at the bottom.
    /// The value can be changed at runtime.
    /// </summary>
    bool HasProgressBar { get; set; }

    /// <summary>
    /// The value used as a progress in the progress bar (0 - 1.0).
    /// The value can be changed at runtime.
    /// </summary>
    double ProgressValue { get; set; }

    /// <summary>
    /// The length of the progress bar's animation.
    /// The value can be changed at runtime.
    /// </summary>
    uint ProgressAnimationLength { get; set; }

    /// <summary>
    /// Determines whether the toolbar displays a <see cref="NamurItem"/> in the top bar.
    /// The value can be changed at runtime.
    /// </summary>
    /// <remarks>
    /// Requires the NAMUR item to be setup in the <see cref="ConfigureSlot(ToolbarSlot,ICommand,ToolbarItemType)"/>.
    /// </remarks>
    bool HasNamurItem { get; set; }

    /// <summary>
    /// Determines whether the NAMUR item is visible at the toolbar top bar. The view that owns the toolbar
    /// should set this appropriately based on <see cref="HMI.Controls.Mobile.Navigation.PluginAccessMode"/>.
    /// </summary>
    bool IsNamurItemVisible { get; set; }

    /// <summary>
    /// Configures toolbar item in the required <see cref="ToolbarSlot"/>.
    /// </summary>
    /// <param name="slot"><see cref="ToolbarSlot"/>.</param>
    /// <param name="command"><see cref="ICommand"/> associated with item. For example: <see cref="IdleCommand"/>.</param>
    /// <param name="itemType"><see cref="ToolbarItemType"/>.</param>
    /// <param name="icon">Item icon (<see cref="ImageSource"/>).</param>
    /// <param name="iconSize">Icon size for toolbar item as <see cref="ToolbarItemIconSize"/>.</param>
    /// <param name="label">Label for the toolbar item, such as a dropdown option.</param>
    /// <returns><see cref="ToolbarItemViewModel"/> of the item, where you can define your custom behavior.</returns>
    ToolbarItemViewModel ConfigureSlot(ToolbarSlot slot, ICommand command, ToolbarItemType itemType = ToolbarItemType.Common, ImageSource? icon = null,
        ToolbarItemIconSize iconSize = ToolbarItemIconSize.Standard, string? label = null);

    /// <summary>
    /// Changes the icon for the toolbar item defined by the <paramref name="slot"/>.
    /// </summary>
    /// <param name="slot"><see cref="ToolbarSlot"/>.</param>
    /// <param name="icon">Item icon (<see cref="ImageSource"/>).</param>
    void UpdateToolbarSlotIcon(ToolbarSlot slot, ImageSource? icon);

    /// <summary>
    /// Changes the text for the toolbar item defined by the <paramref name="slot"/>.
    /// </summary>
    /// <param name="slot"><see cref="ToolbarSlot"/>.</param>
    /// <param name="text">Label for the toolbar item, such as a dropdown option.</param>
    void UpdateToolbarSlotText(ToolbarSlot slot, string text);

    /// <summary>
    /// Remove toolbar item at the specified <see cref="ToolbarSlot"/>s.
    /// </summary>
    /// <param name="slots"><see cref="ToolbarSlot"/>s, for which items to be removed.</param>
    void ResetSlots(params ToolbarSlot[] slots);

    /// <summary>
    /// Removes all toolbar items from <see cref="CurrentContext"/>.
    /// </summary>
    void Reset();

    /// <summary>
    /// Search counterpart to ConfigureSlot. Besides the command and slot it takes placeholder text
    /// for the search field and a callback that receives a bool whenever the search state changes.
    /// It returns the item's view model just as ConfigureSlot does.
    /// </summary>
    ToolbarItemViewModel ConfigureSearchToolbarItem(ToolbarSlot slot, ICommand searchCommand, string searchPlaceholder, Action<bool> searchStateChanged);

    /// <summary>
    /// Repopulates the plugin title part to be used as a drop down component.
    /// </summary>
    /// <param name="viewModel">The view model that backs the drop down option picker.</param>
    void SetDropDown(DropDownTitleViewModel viewModel);

    /// <summary>
    /// Animates the progress bar from 0 to the <see cref="ProgressValue"/> over the
    /// specified <see cref="ProgressAnimationLength"/>.
    /// </summary>
    void AnimateProgressBar();

    /// <summary>
    /// Intercepts back button press to execute an optional command before it propagates to the mobile runtime.
    /// Each view has the opportunity to handle replace toolbar item configuration and action by something specific for it or it
    /// can trigger further navigation on its own.
    /// </summary>
    /// <returns><see langword="true"/> when toolbar handle the back button in their own way, otherwise <see langword="false"/>, which
    /// usually means that parent <see cref="HMI.Controls.Mobile.Navigation.Infrastructure.IMobilePlugin.NavigateBackAsync"/>
    /// should be called after (normal) back button press.</returns>
    bool HandleBackPress();
}

/// <summary>
/// Used to determine what icon and behavior should be applied to the navigation item where the back button is incorporated.
/// </summary>
/// <remarks>The NAMUR item, variable placeholders and dropdown options are not effected.</remarks>
public enum NavigationItemType
{
    /// <summary>
    /// The navigation item contains the Workbench Home button to navigate back to the list of plugins using <see cref="HMI.Controls.Mobile.Navigation.Infrastructure.IMobilePlugin.Close"/>.
    /// </summary>
    Home,

    /// <summary>
    /// The navigation item incorporates the back button using <see cref="HMI.Controls.Mobile.Navigation.Infrastructure.IMobilePlugin.NavigateBackAsync"/>.
    /// </summary>
    Back,
}
