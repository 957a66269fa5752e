/*
 * Code-behind for a content view whose constructor only loads its compiled XAML markup.
 */
using HMI.Controls.Mobile.Controls.Content.Views;
using Microsoft.Maui.Controls.Xaml;

namespace CurrentOutputTrim.UI.Mobile.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class InitialView : BaseContentView
{
    public InitialView()
    {
        InitializeComponent();
    }

}
