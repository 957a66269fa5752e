/*
 * Declares a navigation page whose constructor does nothing.
 */
using Microsoft.Maui.Controls;

namespace OpticheckMobile.UI.Pages;

public partial class AutoBBTPage : NavigationPage
{
	public AutoBBTPage()
	{
	}
}
