// Written from its callers (116's device list names it; found nowhere in the sources): the line
// under the toolbar.
namespace HMI.Controls.Mobile.Controls
{
    /// <summary>
    /// A one unit high line across the full width, in the theme's "separatorColor", between the
    /// toolbar and the page content.
    /// </summary>
    public class ToolbarSeparatorView : ContentView
    {
        public ToolbarSeparatorView()
        {
            HeightRequest = 1;
            HorizontalOptions = LayoutOptions.Fill;
            SetDynamicResource(BackgroundColorProperty, "separatorColor");
        }
    }
}
