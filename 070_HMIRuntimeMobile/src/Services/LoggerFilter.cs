/*
 * Decides whether a log call should be filtered out, based on the name of the source file it came
 * from.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HMI.Runtime.Mobile.Services
{
    internal static class LoggerFilter
    {
        static readonly HashSet<string> CallerFileNameFilters = new()
        {
            "MeasurementsService.cs",
            "DeviceCommunicationExtensions.cs"
        };

        /// <summary>
        /// Keeps the text after the last backslash, or the whole string if there is none, and
        /// checks it against the set case-sensitively. For example, C:\src\MeasurementsService.cs
        /// gives MeasurementsService.cs and returns true.
        /// </summary>
        public static bool FilterCallerFilePath(string callerFilePath)
        {
            var callerFileName = callerFilePath.Substring(callerFilePath.LastIndexOf('\\') + 1);

            return CallerFileNameFilters.Contains(callerFileName);
        }
    }
}
