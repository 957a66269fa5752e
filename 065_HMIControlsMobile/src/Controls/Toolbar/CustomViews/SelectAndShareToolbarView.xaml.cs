/*
 * A toolbar view, laid out as a StackLayout, whose content comes from its paired XAML markup.
 */
using System.Resources;
using System.Runtime.CompilerServices;
using CommunityToolkit.Maui.Converters;
using HMI.Controls.Mobile.Controls.Toolbar.ViewModels;
using TextResources;

namespace HMI.Controls.Mobile.Controls.Toolbar.CustomViews;

public partial class SelectAndShareToolbarView : StackLayout
{
    public SelectAndShareToolbarView()
    {
        var converter = new InvertedBoolConverter();
        // Builds the child controls declared in XAML, so named elements are only usable after this
        // call.
        InitializeComponent();
    }
}
