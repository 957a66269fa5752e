/*
 * Message handed to a plugin during navigation that describes one measurement for display: its
 * name, range, unit, start time, identifier and a sequence of value/time pairs as history. It
 * derives from MarshalByRefObject, so across an application domain boundary it is used by
 * reference.
 */
using System;
using System.Collections.Generic;

namespace HMI.Core.Services.PluginNavigation.Messages
{
    public class MeasurementValuesMessage : MarshalByRefObject, IPluginNavigationMessage
    {
        private string name;
        private double min;
        private double max;
        private string unit;
        private IEnumerable<(double value, DateTimeOffset time)> measurementHistory;
        private DateTimeOffset startTime;
        private string measurementId;

        public string Name { get => name; set => name = value; }
        public double Min { get => min; set => min = value; }
        public double Max { get => max; set => max = value; }
        public string Unit { get => unit; set => unit = value; }
        public IEnumerable<(double value, DateTimeOffset time)> MeasurementHistory { get => measurementHistory; set => measurementHistory = value; }
        public DateTimeOffset StartTime { get => startTime; set => startTime = value; }
        public string MeasurementId { get => measurementId; set => measurementId = value; }
        /// <summary>
        /// A null lease means the remote object never expires by timeout.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
