// Written from its callers (found nowhere in the sources): the separator line of lists.
namespace HMI.Controls.Mobile.Controls
{
    /// <summary>
    /// A one unit high line across the full width, in the theme's "separatorColor", between list
    /// rows and sections.
    /// </summary>
    public class ListViewSeparator : ContentView
    {
        public ListViewSeparator()
        {
            HeightRequest = 1;
            HorizontalOptions = LayoutOptions.Fill;
            SetDynamicResource(BackgroundColorProperty, "separatorColor");
        }
    }
}
