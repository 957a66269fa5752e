/*
 * Picks the display template for each conversion-table wizard step by the runtime type of its view
 * model. Xamarin.Forms calls OnSelectTemplate for each bound item, and each of the eight
 * view-model types maps to one template property. An unassigned property yields null.
 */
using System;
using LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable;
using Xamarin.Forms;
namespace LevelBasicWizards.UI.Xamarin.Views.ConversionTable
{
    class ConversionTableTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ConversionMode { get; set; }
        public DataTemplate Units { get; set; }
        public DataTemplate EditUnits { get; set; }
        public DataTemplate TankShape { get; set; }
        public DataTemplate Summary { get; set; }
        public DataTemplate EditOutputScale { get; set; }
        public DataTemplate ConversionTable { get; set; }
        public DataTemplate CustomFormula { get; set; }
        protected override DataTemplate OnSelectTemplate(
          object item, BindableObject container)
        {
            // Tests run in order and the first match wins, so a view model that derives from a
            // later-listed type gets the earlier template.
            if (item is ConversionModeViewModel)
                return ConversionMode;
            if (item is ReadOnlyUnitsViewModel)
                return Units;
            if (item is EditUnitsViewModel)
                return EditUnits;
            if (item is TankShapeViewModel)
                return TankShape;
            if (item is SummaryViewModel)
                return Summary;
            // Both names are qualified because the enclosing namespace also ends in
            // ConversionTable.
            if (item is UI.Xamarin.ViewModels.ConversionTable.ConversionTableViewModel)
                return this.ConversionTable;
            if (item is EditOutputScaleViewModel)
                return EditOutputScale;
            if (item is CustomFormulaViewModel)
                return CustomFormula;

            // Any other item fails here, including null, since null matches no type test.
            throw new InvalidOperationException("Item not supported");
        }
    }
}
