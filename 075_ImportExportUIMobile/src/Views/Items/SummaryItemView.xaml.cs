/*
 * Code-behind for the summary item view; it only loads the XAML.
 */
namespace ImportExport.UI.Mobile.Views.Items;

public partial class SummaryItemView
{
    public SummaryItemView()
    {
		InitializeComponent();
	}
}
