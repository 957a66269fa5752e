/*
 * Carries one raised event's display data for the status list. DetailedStatusViewModel.Update
 * fills its texts and color after construction, while the fixed EventId is what CheckNewData
 * compares.
 */
using HMI.Controls.Xamarin.Utils;
using NE107.Plugin.Xamarin.Internationalization;
using Xamarin.Forms;

namespace NE107.Plugin.Xamarin.ViewModels
{
    public class EventViewModel : NotificationObject
    {
        private readonly NE107PluginXamarinTexts texts;

        public EventViewModel(NE107PluginXamarinTexts texts, ulong eventId)
        {
            this.texts = texts;
            EventId = eventId;
        }

        public string ParentName { get; set; }

        public string Name { get; set; }

        public string Description { get; internal set; }

        public string MeasuresBody { get; internal set; }

        public Color InfoColor { get; set; }

        public ulong EventId { get; }

        /// <summary>
        /// Read from the localized texts on every access.
        /// </summary>
        public string MeasuresHeader => texts.MeasuresHeader.Value;
    }
}
