/*
 * Provides a compiled XAML summary view, plus a template selector that maps each wizard step's
 * view model to its matching template and throws for anything else.
 */
using System;
using HMI.Controls.Xamarin.Controls.Content.Views;
using ImportExport.UI.Xamarin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ImportExport.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SummaryView : BaseContentView
    {
        public SummaryView()
        {
            // Builds the view from its compiled XAML, so named elements exist only after this
            // call.
            InitializeComponent();
        }
    }

    internal class WizardPageSelector : DataTemplateSelector
    {
        public DataTemplate ActionSelectionTemplate { get; set; }
        public DataTemplate PathSelectionTemplate { get; set; }
        public DataTemplate CommentSectionTemplate { get; set; }
        public DataTemplate SummaryTemplate { get; set; }
        
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Matching is by runtime type, so subclasses get their base type's template. A null
            // item matches no type pattern and throws. An unset template property yields null.
            return item switch
            {
                ActionSelectionViewModel _ => ActionSelectionTemplate,
                PathSelectionViewModel _ => PathSelectionTemplate,
                CommentSectionViewModel _ => CommentSectionTemplate,
                SummaryViewModel _ => SummaryTemplate,
                _ => throw new InvalidOperationException("Item is not supported")
            };
        }      
    }
}
