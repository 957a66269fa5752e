using CommunityToolkit.Mvvm.ComponentModel;
using HMI.Controls.Mobile.Controls.Toolbar.Items;
using HMI.Controls.Mobile.Controls.Toolbar.ViewModels;
using CommunityToolkit.Maui.Core;

namespace HMI.Controls.Mobile.Controls.Toolbar;

/// <summary>
/// Used to define where particular toolbar item is located.
/// </summary>
public enum ToolbarSlot
{
    /// <summary>
    /// Values are numbered from 0 in order, so inserting one shifts every later value.
    /// </summary>
    First,
    Second,
    Third,
    Options,
    Namur
}
