/*
 * Chooses the data template for a list item by its runtime view model type: measurement, totalizer
 * or spectrum, each template supplied through its property. Any other item type throws
 * NotImplementedException, so a new item view model needs its own case here.
 */
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items
{
    internal class MeasurementTemplateSelector : DataTemplateSelector
    {
        public DataTemplate MeasurementTemplate { get; set; }

        public DataTemplate TotalizerTemplate { get; set; }

        public DataTemplate SpectrumTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => item switch
            {
                MeasurementViewModel measurement => MeasurementTemplate,
                TotalizerViewModel totalizer => TotalizerTemplate,
                SpectrumViewModel spectrum => SpectrumTemplate,
                _ => throw new System.NotImplementedException("Item is not supported!")
            };
    }
}
