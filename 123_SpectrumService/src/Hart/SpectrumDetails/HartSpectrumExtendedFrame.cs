using System.Collections.Generic;
using Level.Spectrum.Model;

namespace Spectrum.Service.Hart.SpectrumDetails
{
    /// <summary>
    /// Represents a HART spectrum chart with log-lin data points, as received from the device
    /// </summary>
    internal class HartSpectrumExtendedFrame : RawSpectrumDataBase
    {
        /// <summary>
        /// In this frame the data points start at byte 128, so everything before them is treated as
        /// header.
        /// </summary>
        public override int IndexOfDataPoints
        {
            get { return 128; }
        }

        #region Ctor
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="myDevicePhysicalResult">Raw spectrum chart data as received from the device</param>
        public HartSpectrumExtendedFrame(byte[] myDevicePhysicalResult)
            : base(myDevicePhysicalResult, (IEnumerable<SpectrumAdditionalParameter>)null)
        {
            // This frame carries log-lin data points, where HartSpectrumFrame carries linear ones.
            DataPointsType = SpectrumChartDataBase.DataPointsType.LogLin;
        }

        public HartSpectrumExtendedFrame(IList<uint> myDevicePhysicalResult)
            : base(myDevicePhysicalResult, (IEnumerable<SpectrumAdditionalParameter>)null)
        {
            DataPointsType = SpectrumChartDataBase.DataPointsType.LogLin;
        }
        #endregion

    }
}
