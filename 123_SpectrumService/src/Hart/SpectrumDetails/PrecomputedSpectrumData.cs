/*
 * Holds a spectrum computed at construction by subtracting a second spectrum from a first, point
 * by point. The result is exposed as Lines, with no additional information and an NA data points
 * type. There are no raw bytes, so reading RawData throws.
 */
using System.Collections.Generic;
using System.Linq;
using HMI.Core.ChartData;
using Level.Spectrum.Model;

namespace Spectrum.Service.Hart.SpectrumDetails
{
    internal class PrecomputedSpectrumData : ISpectrumData
    {
        #region Fields

        private readonly IEnumerable<IChartAdditionalInformation> additionalInformation = Enumerable.Empty<IChartAdditionalInformation>();
        private readonly SpectrumChartDataBase.DataPointsType dataPointsType;
        private readonly IList<uint> lines;

        #endregion

        #region Properties

        public IEnumerable<IChartAdditionalInformation> AdditionalInformation => additionalInformation;

        public SpectrumChartDataBase.DataPointsType DataPointsType => dataPointsType;

        public IList<uint> Lines => lines;

        public byte[] RawData => throw new System.NotImplementedException();

        #endregion

        #region Constructors

        public PrecomputedSpectrumData(IEnumerable<uint> redSpectrum, IEnumerable<uint> greenSpectrum)
        {
            lines = Calculate(redSpectrum, greenSpectrum);
            dataPointsType = SpectrumChartDataBase.DataPointsType.NA;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The result has one entry per red point: red minus green where both exist, clamped at
        /// zero, and red unchanged past the end of green. Extra green points are ignored, so red
        /// {5, 3, 7} and green {2, 4} give {3, 0, 7}.
        /// </summary>
        private IList<uint> Calculate(IEnumerable<uint> redSpectrumData, IEnumerable<uint> greenSpectrumData)
        {
            var result = new List<uint>();
            var redSpectrumArray = redSpectrumData.ToArray();
            var greenSpectrumArray = greenSpectrumData.ToArray();

            var minPoints = System.Math.Min(greenSpectrumArray.Length, redSpectrumArray.Length);
            var current = 0L;
            for (var i = 0; i < redSpectrumArray.Length; i++)
            {
                 if (i >= minPoints)
                {
                    current = redSpectrumArray[i];
                }
                else
                {
                    // Subtracting in long keeps 3 minus 4 at -1 for the clamp instead of wrapping
                    // around as uint.
                    current = (long)redSpectrumArray[i] - greenSpectrumArray[i];
                    if (current < 0)
                    {
                        current = 0;
                    }
                }

                result.Add((uint)current);
            }

            return result;
        }

        #endregion
    }
}
