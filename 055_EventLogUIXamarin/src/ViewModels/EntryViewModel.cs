using EventLog.Service;
using EventLog.Service.API;
using EventLog.UI.Xamarin.Internationalization;
using FFImageLoading.Svg.Forms;
using HMI.Runtime.Xamarin.Services;
using System;
using System.Text;

namespace EventLog.UI.Xamarin.ViewModels
{
    /// <summary>
    /// Class that describes an instance of <see cref="EntryViewModel"/>.
    /// </summary>
    public class EntryViewModel
    {
        private readonly EventLogUIXamarinTexts texts;
        private readonly IResourceResolverService resourceResolver;

        /// <summary>
        /// Act's as the view model of an entry of the event log list.
        /// </summary>
        public EntryViewModel(EventLogUIXamarinTexts texts, IResourceResolverService resourceResolver)
        {
            // Both dependencies are required up front so a half-built entry never reaches the
            // list.
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.resourceResolver = resourceResolver ?? throw new ArgumentNullException(nameof(resourceResolver));
        }

        /// <summary>
        /// The start Tick value of the given entry.
        /// </summary>
        public long StartTicks { get; set; }

        /// <summary>
        /// The end Tick value of the given entry.
        /// </summary>
        public long EndTicks { get; set; }

        /// <summary>
        /// The start time of the given entry.
        /// </summary>
        public string StartTimeString { get; set; }

        /// <summary>
        /// Determines if the given event is still ongoing.
        /// </summary>
        public bool IsOngoing { get; set; }

        /// <summary>
        /// Determines if the displayed start time is accurate, 
        /// or has been estimated and is based on <see cref="IClientLogging.EntryDisplayTimoutInMilliseconds"/> from the server.
        /// </summary>
        public bool StartTimeMissing { get; set; }

        /// <summary>
        /// The end time of the given entry.
        /// </summary>
        public string EndTimeString { get; set; }

        /// <summary>
        /// The duration of the given entry.
        /// </summary>
        public string Duration { get; set; }

        /// <summary>
        /// The name of the given entry.
        /// </summary>
        public string EventName { get; set; }

        /// <summary>
        /// The detail information of the given entry.
        /// </summary>
        public string EventDetails { get; set; }

        /// <summary>
        /// Contains the actual log event type data of the given entry.
        /// </summary>
        internal ILogEventType? EventType { get; set; }

        /// <summary>
        /// Resolves the icon depicting the event type of given entry.
        /// </summary>
        public SvgImageSource EventIcon
        {
            // The stream factory runs when the image loads, so EventType must be set by then; a
            // null EventType fails inside the loader, not here.
            get => SvgImageSource.FromStream(() => resourceResolver.GetResourceStream(EventType.ResourceImage.IconPath, theme: null));
        }

        /// <summary>
        /// Formats the given <paramref name="timeSpan"/> into a readable format.
        /// </summary>
        /// <param name="timeSpan"></param>
        /// <returns></returns>
        private string FormatDuration(TimeSpan timeSpan)
        {
            StringBuilder sb = new();

            // Zero-valued days, hours and minutes are left out, but seconds are always written, so
            // a zero span gives "0s" and 90 seconds gives "1m 30s".
            if (timeSpan.Days != 0)
            {
                sb.Append(timeSpan.Days)
                  .Append("d ");
            }

            if (timeSpan.Hours != 0)
            {
                sb.Append(timeSpan.Hours)
                  .Append("h ");
            }
                        
            if (timeSpan.Minutes != 0)
            {
                sb.Append(timeSpan.Minutes)
                  .Append("m ");
            }            

            // Milliseconds are dropped, so 59.9 seconds shows as "59s".
            sb.Append(timeSpan.Seconds)
              .Append("s");

            return sb.ToString();
        }
    }
}
