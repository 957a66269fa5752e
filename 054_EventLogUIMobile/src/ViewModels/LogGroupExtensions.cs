/*
 * Converts a log group, a pair of optional start and end log entries, into the row view model,
 * filling each missing side with an empty time string and zero ticks.
 */
using EventLog.Service.API;
using EventLog.UI.Mobile.Internationalization;
using HMI.Runtime.Mobile.Services;
using System;

namespace EventLog.UI.Mobile.ViewModels
{
    internal static class LogGroupExtensions
    {
        public static EntryViewModel ToEntryViewModel(this ILogGroup logGroup, EventLogUIMobileTexts texts, IResourceResolverService resourceResolver)
        {
            if (logGroup == null)
            {
                throw new ArgumentNullException(nameof(logGroup));
            }

            ILogEntry start = logGroup?.StartLogEntry;
            ILogEntry end = logGroup?.EndLogEntry;

            string startTime = start != null ? start.Timestamp : "";
            string endTime = end != null ? end.Timestamp : "";

            // Type, name and details come from the start entry when present and otherwise from the
            // end entry, so at least one of the two must be set; a missing end marks the event as
            // ongoing.
            EntryViewModel viewModel = new EntryViewModel(texts, resourceResolver)
            {
                StartTicks = start?.Ticks ?? 0,
                EndTicks = end?.Ticks ?? 0,
                StartTimeString = startTime,
                EndTimeString = endTime,
                Duration = logGroup.Duration,
                EventType = start != null ? start.LogEvent : end.LogEvent,
                EventName = start != null ? start.Event.Value : end.Event.Value,
                EventDetails = start != null ? start.Details?.Value : end.Details?.Value,
                IsOngoing = end == null,
                StartTimeMissing = start == null
            };
            return viewModel;
        }
    }
}
