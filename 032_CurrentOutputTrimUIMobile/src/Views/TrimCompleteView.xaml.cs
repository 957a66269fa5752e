/*
 * Code-behind for a view whose layout lives in XAML, compiled at build time.
 */
using HMI.Controls.Mobile.Controls.Content.Views;
using Microsoft.Maui.Controls.Xaml;

namespace CurrentOutputTrim.UI.Mobile.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TrimCompleteView : BaseContentView
{
    public TrimCompleteView()
    {
        // Builds the XAML-declared elements; without this call the view shows nothing.
        InitializeComponent();
    }
}
