/*
 * Picks the data template for a list item by the item's runtime type: measurement, totalizer or
 * spectrum view model. Any other item throws NotImplementedException, and a template property that
 * was never set yields null.
 */
using System;
using Microsoft.Maui.Controls;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;

internal class MeasurementTemplateSelector : DataTemplateSelector
{
    public DataTemplate MeasurementTemplate { get; set; }

    public DataTemplate TotalizerTemplate { get; set; }

    public DataTemplate SpectrumTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        return item switch
        {
            MeasurementViewModel => MeasurementTemplate,
            TotalizerViewModel => TotalizerTemplate,
            SpectrumViewModel => SpectrumTemplate,
            _ => throw new NotImplementedException("Item is not supported!")
        };
    }
}
