/*
 * Holds the display data for one raised NE107 event. DetailedStatusViewModel sets its labels,
 * color, description and measures text through an object initializer right after construction.
 * These are plain auto-properties, so later changes raise no change notification.
 */
using System.ComponentModel;
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Graphics;
using NE107.Lib.Payload;
using Command = Microsoft.Maui.Controls.Command;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui.Controls;
using NE107.Plugin.Mobile.Internationalization;

namespace NE107.Plugin.Mobile.ViewModels
{
    public class EventViewModel : NotificationObject
    {
        private readonly NE107PluginMobileTexts texts;

        public EventViewModel(NE107PluginMobileTexts texts, ulong eventId)
        {
            this.texts = texts;
            this.EventId = eventId;
        }

        public string ParentName
        {
            get; set;
        }

        public string Name
        {
            get; set;
        }

        public string Description
        {
            get; internal set;
        }

        public string MeasuresBody
        {
            get; internal set;
        }

        public Color InfoColor
        {
            get;
            set;
        }

        /// <summary>
        /// Set only in the constructor; CheckNewData compares these ids to detect added or removed
        /// events.
        /// </summary>
        public ulong EventId {
            get;
        }

        /// <summary>
        /// Read from the localized texts on every access rather than stored.
        /// </summary>
        public string MeasuresHeader => texts.MeasuresHeader.Value;
    }
}
