/*
 * Chooses the view template for each quick-setup step by testing the bound item's view-model type
 * against six assignable template properties. The first matching type check decides the result.
 */
using Xamarin.Forms;
using LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup;
using System;

namespace LevelBasicWizards.UI.Xamarin.Views.QuickSetup
{
    class QuickSetupTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// These properties are only read here, never assigned, so any one left unset yields a null
        /// template for its matching item.
        /// </summary>
        public DataTemplate ApplicationMedium { get; set; }
        public DataTemplate ApplicationType { get; set; }
        public DataTemplate ConversionTable { get; set; }
        public DataTemplate Adjustments { get; set; }
        public DataTemplate EditUnits { get; set; }
        public DataTemplate Summary { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is ApplicationMediumViewModel) return ApplicationMedium;
            if (item is ApplicationTypeViewModel) return ApplicationType;
            if (item is ConversionTableViewModel) return ConversionTable;
            if (item is AdjustmentsViewModel) return Adjustments;
            // EditOutputScaleViewModel maps to the EditUnits template.
            if (item is EditOutputScaleViewModel) return EditUnits;
            if (item is SummaryViewModel) return Summary;
            // Any other type, including a null item, throws instead of falling back to a default
            // template.
            throw new InvalidOperationException("Item not supported");
        }
    }
}
