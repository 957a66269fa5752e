/*
 * Code-behind for a XAML content view whose markup is compiled at build time.
 */
using HMI.Controls.Mobile.Controls.Content.Views;
using Microsoft.Maui.Controls.Xaml;

namespace CurrentOutputTrim.UI.Mobile.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TrimView : BaseContentView {

    #region - Construction -

    public TrimView() {
        // Builds the view's elements from its XAML; without this call the view shows nothing.
        InitializeComponent();
    }

    #endregion
}
