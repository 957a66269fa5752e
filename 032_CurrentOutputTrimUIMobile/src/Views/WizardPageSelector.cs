/*
 * Picks the MAUI data template for a wizard page view model by its runtime type, and both trim
 * pages share TrimTemplate. Any other item throws InvalidOperationException. If a template
 * property is unset, the selector returns null for that page type.
 */
using CurrentOutputTrim.UI.Mobile.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using System;

namespace CurrentOutputTrim.UI.Mobile.Views
{
    public class WizardPageSelector : DataTemplateSelector
    {
        public DataTemplate InitialTemplate { get; set; }
        public DataTemplate TrimTemplate { get; set; }
        public DataTemplate TrimCompleteTemplate { get; set; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is InitialViewModel)
                return InitialTemplate;

            if (item is TrimLowViewModel)
                return TrimTemplate;

            if (item is TrimHighViewModel)
                return TrimTemplate;

            if (item is TrimCompleteViewModel)
                return TrimCompleteTemplate;

            throw new InvalidOperationException("Item not supported");
        }
    }
}
