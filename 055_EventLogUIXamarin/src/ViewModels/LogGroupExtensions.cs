/*
 * Maps a log group to an entry view model. Times, ticks, event type, name and details come from
 * the group's start entry, and from the end entry when the start entry is absent.
 */
using EventLog.Service.API;
using EventLog.UI.Xamarin.Internationalization;
using HMI.Runtime.Xamarin.Services;
using System;

namespace EventLog.UI.Xamarin.ViewModels
{
    /// <summary>
    /// Contains methods to convert a <see cref="ILogGroup"/> to it's appropriate UI-representation.
    /// </summary>
    internal static class LogGroupExtensions
    {
        /// <summary>
        /// Converts the given <see cref="ILogGroup"/> to <see cref="EntryViewModel"/> representation.
        /// </summary>        
        public static EntryViewModel ToEntryViewModel(this ILogGroup logGroup, EventLogUIXamarinTexts texts, IResourceResolverService resourceResolver)
        {
            if (logGroup is null)
            {
                throw new ArgumentNullException(nameof(logGroup));
            }

            ILogEntry? logStartEntry = logGroup?.StartLogEntry;
            ILogEntry? logEndEntry = logGroup?.EndLogEntry;

            // A missing entry yields an empty time string here and zero ticks below, so an ongoing
            // group has EndTicks 0 and sorts after entries with positive end ticks when ordered by
            // end time descending.
            string startTime = logStartEntry != null ? logStartEntry.Timestamp : "";
            string endTime = logEndEntry != null ? logEndEntry.Timestamp : "";

            
            // A group with only an end entry gets StartTimeMissing set to true and takes its event
            // type, name and details from that end entry.
            return new EntryViewModel(texts, resourceResolver)
            {
                StartTicks = logStartEntry != null ? logStartEntry.Ticks : 0,
                EndTicks = logEndEntry != null ? logEndEntry.Ticks : 0,
                StartTimeString = startTime,
                EndTimeString = endTime,
                Duration = logGroup.Duration,
                EventType = logStartEntry != null ? logStartEntry.LogEvent : logEndEntry.LogEvent,
                EventName = logStartEntry != null ? logStartEntry.Event.Value : logEndEntry.Event.Value,
                EventDetails = logStartEntry != null ? logStartEntry.Details?.Value : logEndEntry.Details?.Value,
                IsOngoing = logEndEntry == null,
                StartTimeMissing = logStartEntry == null
            };
        }
    }
}
