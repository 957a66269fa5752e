/*
 * Code-behind for a content view whose constructor only builds its XAML layout.
 */
using HMI.Controls.Mobile.Controls.Content.Views;

namespace ImportExport.UI.Mobile.Views;

public partial class CommentSectionView : BaseContentView
{
    public CommentSectionView()
    {
        // Creates the elements declared in the paired XAML markup.
        InitializeComponent();
    }
}
