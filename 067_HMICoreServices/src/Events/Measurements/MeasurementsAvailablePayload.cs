/*
 * Bundles measurement data, chart data and the time they were read into one payload with read-only
 * fields. One constructor takes chart data as given, and the other leaves charts out and supplies
 * an empty list instead.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ChartData;
using HMI.Core.Services.Measurements;


namespace HMI.Core.Services.Events.Measurements
{
    public class MeasurementsAvailablePayload
    {
        private readonly IEnumerable<MeasurementData> measurementsData;

        private readonly IList<IChartData> chartsData;

        private readonly DateTimeOffset readTime;

        public IEnumerable<MeasurementData> MeasurementsData => this.measurementsData;

        public IList<IChartData> ChartsData => this.chartsData;

        public DateTimeOffset ReadTime => this.readTime;

        public MeasurementsAvailablePayload(IEnumerable<MeasurementData> measurementsData, IList<IChartData> chartsData, DateTimeOffset readTime)
        {
            this.measurementsData = measurementsData;

            this.chartsData = chartsData;

            this.readTime = readTime;
        }

        public MeasurementsAvailablePayload(IEnumerable<MeasurementData> measurementsData, DateTimeOffset readTime)
        {
            this.measurementsData = measurementsData;

            // An empty list rather than null lets consumers iterate ChartsData without a null
            // check; the other constructor stores whatever it is given, null included.
            this.chartsData = new List<IChartData>();

            this.readTime = readTime;
        }
    }
}
