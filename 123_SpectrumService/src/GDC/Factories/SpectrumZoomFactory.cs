/*
 * Works out the chart's X and Y auto-zoom ranges once, in the constructor, from the contract's
 * auto-zoom settings. Both axes go through one routine. It parses the start and end zoom strings,
 * truncated to the axis precision, and converts them with an axis-specific delegate. It then adds
 * the converted start and end offsets, and uses NaN for a bound when both its zoom and its offset
 * are missing. The X axis converts zoom values with ConvertValue and offsets from the base device
 * length unit to the display length unit. The Y axis converts zoom values with ToDecibels and uses
 * offsets as given.
 */
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.Spectrum.Model;
using Spectrum.Service.Contracts;
using Spectrum.Service.Contracts.GDC;
using Spectrum.Service.Factories.Device;
using System;

namespace Spectrum.Service.GDC.Factories
{
    internal class SpectrumZoomFactory : IZoomAreas
    {
        private readonly SpectrumUnitConverter _spectrumRead;
        private readonly IUnitLibraryService _unitLibraryService;
        private readonly SpectrumUnitSettings _deviceChartUnits;

        public delegate double ZoomValueConversion(double value);

        public delegate double UnitConversion(double value);

        public IZoomArea XZoom { get; }

        public IZoomArea YZoom { get; }

        internal SpectrumZoomFactory(SpectrumUnitConverter spectrumRead, IUnitLibraryService unitLibraryService, SpectrumUnitSettings deviceChartUnits, ISpectrumServiceContract contract)
        {
            if (spectrumRead == null)
                throw new ArgumentNullException(nameof(spectrumRead));
            _spectrumRead = spectrumRead;

            if (unitLibraryService == null)
                throw new ArgumentNullException(nameof(unitLibraryService));
            _unitLibraryService = unitLibraryService;

            if (deviceChartUnits == null)
                throw new ArgumentNullException(nameof(deviceChartUnits));
            _deviceChartUnits = deviceChartUnits;

            // These two calls must come after the fields are set, because the conversion delegates
            // read them. If the contract has no auto-zoom settings, or no settings for one axis,
            // that axis's zoom area is null.
            XZoom = ConvertXSpectrumAutoZoomContractToZoomArea(contract.SpectrumAutoZoomContract?.XAxisZoomContract);
            YZoom = ConvertYSpectrumAutoZoomContractToZoomArea(contract.SpectrumAutoZoomContract?.YAxisZoomContract);
        }
        /// <summary>
        /// Performs the auto zoom calculation.
        /// </summary>
        /// <param name="convertZoom">Optional delegate to convert the zoom to the correct unit. If null zoom will not be converted.</param>
        /// <param name="convertStratOffset">Optional delegate to convert the offset to the correct unit. If null offest will not be converted.</param>
        private IZoomArea ConvertSpectrumAutoZoomContractToZoomArea(ISpectrumAxisAutoZoom axisAutoZoom, ZoomValueConversion convertZoom, UnitConversion convertStratOffset, int precision)
        {
            if (axisAutoZoom == null) return null;
            double? start;
            double? zoom;

            double? startOffset = axisAutoZoom.StartOffset;
            if (startOffset != null)
            {
                start = startOffset;
                if (convertStratOffset != null)
                    start = convertStratOffset(startOffset.Value);
            }
            else
            {
                start = null;
            }

            // The zoom string is parsed independently of culture and truncated to the given number
            // of decimals before it is converted.
            double? zoomstart = axisAutoZoom.StartZoom != null ? (double?)StringToNumberConverterHelper.StringToTruncateDoubleIgnoreCulture(axisAutoZoom.StartZoom, precision) : null;
            if (convertZoom != null && zoomstart.HasValue) //If zoom is null the convert is not used
                zoomstart = convertZoom(zoomstart.Value);

            // Each bound is the converted zoom plus the converted offset, with a missing part
            // counted as 0. For example, a zoom that converts to 10.0 plus an offset of 0.5 gives
            // 10.5, and an offset alone of 0.5 gives 0.5.
            if (zoomstart.HasValue || start != null)
                zoom = (zoomstart.HasValue ? zoomstart.Value : 0.0) + (start.HasValue ? start.Value : 0.0);
            else
                zoom = double.NaN;

            double? zoomend = axisAutoZoom.EndZoom != null ? (double?)StringToNumberConverterHelper.StringToTruncateDoubleIgnoreCulture(axisAutoZoom.EndZoom, precision) : null;
            if (convertZoom != null && zoomend != null) //If zoom is null the convert is not used
                zoomend = convertZoom(zoomend.Value);

            // The end offset is converted only when a conversion delegate is given. The Y axis
            // passes none, so its offsets are used unchanged.
            double? endoffset = axisAutoZoom.EndOffset;
            if (endoffset != null && convertStratOffset != null)
                endoffset = convertStratOffset(endoffset.Value);

            double? end;
            if (zoomend.HasValue || endoffset != null)
                end = (zoomend.HasValue ? zoomend.Value : 0.0) + (endoffset.HasValue ? endoffset.Value : 0.0);
            else
                end = double.NaN;

            // Both nullable values are always assigned by this point, either a sum or NaN, so
            // reading .Value does not throw.
            return new ZoomArea(zoom.Value, end.Value);
        }

        /// <summary>
        /// Converts an offset from the device's base length unit to the length unit used for
        /// display.
        /// </summary>
        private double ConvertDisplayOffset(double offset)
        {
            return _unitLibraryService.Convert(offset, _deviceChartUnits.BaseDeviceLengthUnit, _deviceChartUnits.LengthUnit);
        }

        private IZoomArea ConvertXSpectrumAutoZoomContractToZoomArea(ISpectrumAxisAutoZoom spectrumAxisAutoZoom)
        {
            // X zoom strings go through ConvertValue, the same conversion the series factory
            // applies to line indices, so they share the series' distance scale.
            return ConvertSpectrumAutoZoomContractToZoomArea(spectrumAxisAutoZoom, _spectrumRead.ConvertValue, ConvertDisplayOffset, _deviceChartUnits.DistanceUnitPrecision);

        }

        private IZoomArea ConvertYSpectrumAutoZoomContractToZoomArea(ISpectrumAxisAutoZoom spectrumAxisAutoZoom)
        {
            // Y zoom strings are converted to decibels like the series amplitudes, using the
            // amplitude precision.
            return ConvertSpectrumAutoZoomContractToZoomArea(spectrumAxisAutoZoom, _spectrumRead.ToDecibels, null, _deviceChartUnits.AmplitudeUnitPrecision);
        }
    }
}
