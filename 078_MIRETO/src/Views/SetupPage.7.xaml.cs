namespace MIRETO.Views
{
	public partial class SetupPage : MIRETO.UI.Pages.Base.BasePage
	{
	}
}
