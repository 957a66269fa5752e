/*
 * A view cell with a HighlightOnTap flag that defaults to true.
 */
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.ListViews
{
    public class CustomViewCell : ViewCell
    {
        public bool HighlightOnTap { get; set; } = true;

        public CustomViewCell()
        {
        }
    }
}
