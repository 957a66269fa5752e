/*
 * Hosts a feed view from its markup and, on orientation change, asks its collection's item source
 * to invalidate items.
 */
using HMI.Controls.Mobile.Controls.Content.Views;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Feeds;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using TextResources;

namespace MeasurementValuesPlugin.UI.Mobile.Views.Feeds;

public partial class RecsFeedView : BaseContentView
{
    public RecsFeedView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Width and height go unused; if the item source is not that custom collection type, the cast
    /// yields null and nothing happens.
    /// </summary>
    protected override void OnOrientationChanged(double width, double height)
    {
        (collection.ItemsSource as HMI.Controls.Mobile.Utils.ICustomObservableCollection)?.InvalidateItems();
    }
}
