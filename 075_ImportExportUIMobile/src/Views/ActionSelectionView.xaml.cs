/*
 * Mobile content view whose constructor only loads its XAML-declared layout.
 */
namespace ImportExport.UI.Mobile.Views {
    public partial class ActionSelectionView : global::HMI.Controls.Mobile.Controls.Content.Views.BaseContentView {
        
        public ActionSelectionView() {
            // Builds the XAML-declared controls; they exist only after this call.
            this.InitializeComponent();
        }
    }
}
