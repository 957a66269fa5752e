/*
 * Holds one event-log row for display: start and end ticks for sorting, preformatted time strings,
 * duration text, name, details, flags for ongoing or start-less events, and the event type whose
 * icon path feeds the row image.
 */
using System;
using EventLog.Service.API;
using EventLog.UI.Mobile.Internationalization;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.Controls;

namespace EventLog.UI.Mobile.ViewModels
{
    public class EntryViewModel
    {
        private readonly EventLogUIMobileTexts texts;
        private readonly IResourceResolverService resourceResolver;

        public EntryViewModel(EventLogUIMobileTexts texts, IResourceResolverService resourceResolver)
        {
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.resourceResolver = resourceResolver ?? throw new ArgumentNullException(nameof(resourceResolver));
        }
        public long StartTicks { get; set; }
        public long EndTicks { get; set; }
        public string StartTimeString { get; set; }
        public bool IsOngoing { get; set; }
        public bool StartTimeMissing { get; set; }
        public string EndTimeString { get; set; }
        public string Duration { get; set; }
        public string EventName { get; set; }
        public string EventDetails { get; set; }

        /// <summary>
        /// EventIcon reads this, so it must be set before the icon is bound.
        /// </summary>
        internal ILogEventType EventType { get; set; }

        public ImageSource EventIcon
        {
            get
            {
                // Any ".svg" in the configured icon path is replaced by ".png", so a path ending
                // in x.svg loads x.png.
                return ImageSource.FromFile(EventType.ResourceImage.IconPath.Replace(".svg", ".png"));
            }
        }

      
        /// <summary>
        /// Zero days, hours and minutes are left out while seconds always appear, e.g. 1 day, 0 h,
        /// 5 min, 3 s gives "1d 5m 3s" and a zero span gives "0s".
        /// </summary>
        private string FormatDuration(TimeSpan timeSpan)
        {
            System.Text.StringBuilder formatted = new System.Text.StringBuilder();

            if (timeSpan.Days != 0)
            {
                formatted.Append(timeSpan.Days).Append("d ");
            }
            if (timeSpan.Hours != 0)
            {
                formatted.Append(timeSpan.Hours).Append("h ");
            }
            if (timeSpan.Minutes != 0)
            {
                formatted.Append(timeSpan.Minutes).Append("m ");
            }
            formatted.Append(timeSpan.Seconds).Append("s");

            return formatted.ToString();
        }
    }
}
