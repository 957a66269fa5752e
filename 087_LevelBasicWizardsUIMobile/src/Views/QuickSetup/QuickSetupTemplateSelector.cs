/*
 * Chooses a MAUI DataTemplate for each quick-setup step by the runtime type of the bound view
 * model, returning whichever of the eight template properties matches. The templates must be
 * assigned on the selector before it is used; an unassigned property makes the matching item get a
 * null template.
 */
using Microsoft.Maui.Controls;
using LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup;

namespace LevelBasicWizards.UI.Mobile.Views.QuickSetup
{
    internal class QuickSetupTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ApplicationMedium { get; set; }

        public DataTemplate ApplicationType { get; set; }

        public DataTemplate ConversionTable { get; set; }

        public DataTemplate Adjustments { get; set; }

        public DataTemplate TankShape { get; set; }

        public DataTemplate CustomFormula { get; set; }

        /// <summary>
        /// Despite its name, this template is returned for EditOutputScaleViewModel items.
        /// </summary>
        public DataTemplate EditUnits { get; set; }

        public DataTemplate Summary { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Tests run top to bottom and the first match wins, so an item deriving from an
            // earlier-listed type would receive that earlier template.
            if (item is ApplicationMediumViewModel)
            {
                return ApplicationMedium;
            }
            if(item is ApplicationTypeViewModel)
            {
                return ApplicationType;
            }
            if(item is ConversionTableViewModel)
            {
                return ConversionTable;
            }
            if(item is AdjustmentsViewModel)
            {
                return Adjustments;
            }
            if(item is TankShapeViewModel)
            {
                return TankShape;
            }
            if(item is CustomFormulaViewModel)
            {
                return CustomFormula;
            }
            if(item is EditOutputScaleViewModel)
            {
                return EditUnits;
            }
            if(item is SummaryViewModel)
            {
                return Summary;
            }

            // Null falls through every type test and ends here too, so no item ever gets a default
            // template.
            throw new System.InvalidOperationException("Item not supported");
        }
    }
}
