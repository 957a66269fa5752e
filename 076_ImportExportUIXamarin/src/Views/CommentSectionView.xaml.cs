/*
 * Code-behind for a content view whose layout is defined and precompiled in XAML.
 */
namespace ImportExport.UI.Xamarin.Views
{
    using global::Xamarin.Forms.Xaml;
    using HMI.Controls.Xamarin.Controls.Content.Views;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommentSectionView : BaseContentView
    {
        public CommentSectionView()
        {
            // Builds the view's elements from the XAML; anything touching named elements must come
            // after this call.
            InitializeComponent();
        }
    }
}
