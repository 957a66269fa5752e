using Level.Spectrum.Model;
using HMI.Core.ChartData;
using System.Collections.Generic;
using System.Linq;

namespace Spectrum.Service.GDC
{
    /// <summary>
    /// Data which combines spectrum measurement and empty spectrum data
    /// </summary>
    internal class SummedSpectrumData : ISpectrumData
    {
        /// <summary>
        /// Data to display
        /// </summary>
        private readonly IList<uint> lines;

        /// <summary>
        /// Additional data for tooltips, annotations, etc.
        /// </summary>
        private readonly IEnumerable<IChartAdditionalInformation> additionalInformation;

        /// <summary>
        /// Initializes a new instance of the <see cref="SummedSpectrumData"/> class.
        /// </summary>
        /// <param name="measurements">Measurement data</param>
        /// <param name="emptyData">Empty spectrum data</param>
        internal SummedSpectrumData(IList<uint> measurements, IList<uint> emptyData)
        {
            // No tooltip or annotation data exists for the summed series, so an empty sequence is
            // used instead of null.
            additionalInformation = Enumerable.Empty<IChartAdditionalInformation>();
            // Lines are combined once here; later reads of Lines return the same list.
            lines = CombineData(measurements, emptyData);
        }

        /// <inheritdoc/>
        public SpectrumChartDataBase.DataPointsType DataPointsType => SpectrumChartDataBase.DataPointsType.RawSpectrum;

        /// <inheritdoc/>
        public IList<uint> Lines => lines;

        /// <inheritdoc/>
        public byte[] RawData => throw new System.NotSupportedException();

        /// <inheritdoc/>
        public IEnumerable<IChartAdditionalInformation> AdditionalInformation => additionalInformation;

        /// <summary>
        /// Combines the provided <paramref name="measurements"/> with the provided <paramref name="emptyData"/>.
        /// Always returns the measured amount of points.
        /// </summary>
        /// <param name="measurements">Measurements</param>
        /// <param name="emptyData">Empty spectrum data</param>
        /// <returns>Combined measurement and empty data</returns>
        private IList<uint> CombineData(IList<uint> measurements, IList<uint> emptyData)
        {
            List<uint> items = new List<uint>();

            // The result always has exactly as many points as the measurement list.
            for (int i = 0; i < measurements.Count; i++)
            {
                uint value = measurements[i];
                // Null or shorter empty data leaves the remaining measured points unchanged.
                if (emptyData != null)
                {
                    if (i < emptyData.Count)
                    {
                        // Unsigned addition with no overflow check; a sum above uint.MaxValue
                        // wraps in an unchecked context. Example: [5, 7, 9] plus [1, 2] gives [6,
                        // 9, 9].
                        value += emptyData[i];
                    }
                }

                items.Add(value);
            }

            return items;
        }
    }
}
