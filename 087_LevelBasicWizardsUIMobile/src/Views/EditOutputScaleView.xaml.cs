/*
 * Code-behind for a compiled XAML content view with a footer; its constructor only loads the
 * markup.
 */
namespace LevelBasicWizards.UI.Mobile.Views;

[Microsoft.Maui.Controls.Xaml.XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class EditOutputScaleView : HMI.Controls.Mobile.Controls.Content.Views.BaseContentViewWithFooter
{
    public EditOutputScaleView()
    {
        // Builds the elements declared in the XAML; without this call the view shows nothing.
        InitializeComponent();
    }
}
