/*
 * Treats a menu item as a menu only when it is a NodeMenuItem.
 */
namespace OpticheckMobile.ViewModels.Menu
{
	static class MenuItemExtensions
	{
        public static bool IsMenu(this BaseMenuItem menuItem)
        {
            return menuItem is NodeMenuItem;
        }
	}
}
