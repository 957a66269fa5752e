/*
 * Subclasses the toolkit Expander without adding behavior; its constructor is empty.
 */
using CommunityToolkit.Maui.Views;

namespace NE107.Plugin.Mobile.ViewModels
{
    internal class CustomExpander : Expander
    {
        public CustomExpander()
        {
        }
    }
}
