/*
 * A plain legend entry pairing a numeric Id with display Text; neither property raises change
 * notifications.
 */
using HMI.Controls.Mobile.Utils;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels
{
    public class LegendItemViewModel : NotificationObject, ILegendItemViewModel
    {
        public int Id { get; set; }

        public string Text { get; set; }
    }
}
