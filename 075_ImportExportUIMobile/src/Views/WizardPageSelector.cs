/*
 * Chooses the data template for each wizard page by matching the page's view model type to one of
 * four templates set on this selector.
 */
namespace ImportExport.UI.Mobile.Views
{
    using ImportExport.UI.Mobile.ViewModels;
    using Microsoft.Maui;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;
    using System;

    internal class WizardPageSelector : DataTemplateSelector
    {
        /// <summary>
        /// Templates not assigned stay null, and a null is returned for the view model type they
        /// serve.
        /// </summary>
        public DataTemplate ActionSelectionTemplate { get; set; }

        public DataTemplate PathSelectionTemplate { get; set; }

        public DataTemplate CommentSectionTemplate { get; set; }

        public DataTemplate SummaryTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Type patterns also match subclasses, and a null item reaches the discard arm and
            // throws.
            return item switch
            {
                ActionSelectionViewModel => ActionSelectionTemplate,
                PathSelectionViewModel => PathSelectionTemplate,
                CommentSectionViewModel => CommentSectionTemplate,
                SummaryViewModel => SummaryTemplate,
                _ => throw new InvalidOperationException("Item is not supported")
            };
        }
    }
}
