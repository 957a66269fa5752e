/*
 * Code-behind for a MAUI view whose markup is compiled at build time via the XamlCompilation
 * attribute.
 */
using Microsoft.Maui.Controls.Xaml;

namespace LevelBasicWizards.UI.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomFormulaView : HMI.Controls.Mobile.Controls.Content.Views.BaseContentViewWithFooter
    {
        public CustomFormulaView()
        {
            // Builds the XAML-declared controls; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
