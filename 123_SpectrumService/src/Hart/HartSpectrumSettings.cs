/*
 * Holds the spectrum settings of one device, filled once at construction from either a
 * SpectrumInformation record or an ISpectrumDeviceConfigurationContract. Each public constructor
 * chains to the private one, which hands the unit library service to the base class and sets
 * BaseDeviceLengthUnit. That happens before the matching Apply method runs, which the information
 * path needs for its length unit fallback. Every property here has a private setter that only the
 * two Apply methods write, so the values stay fixed once construction ends.
 */
using HMI.Core.Services.UnitLibrary.ServiceModel;
using LevelImportExport.Entities.Specific;
using Spectrum.Service.Contracts.Hart;

namespace Spectrum.Service.Hart
{
    internal class HartSpectrumSettings : UnitSettingsBase
    {
        private double tankHeight;
        private double referenceOffset;
        private double amplitudeScalingFactor;
        private double deviceConversionOffset;
        private double deviceConversionFactor;
        private double minPeakRequired;
        private HartState measuringMode;

        /// <summary>
        /// Shared by both public constructors; it sets BaseDeviceLengthUnit first, so the value is
        /// already known when ApplyInformation reads it for the fallback.
        /// </summary>
        private HartSpectrumSettings(int baseDeviceLengthUnit, IUnitLibraryService unitLibraryService)
			: base(unitLibraryService)
        {
            BaseDeviceLengthUnit = baseDeviceLengthUnit;
        }

        internal HartSpectrumSettings(int baseDeviceLengthUnit, SpectrumInformation information, IUnitLibraryService unitLibraryService)
            : this(baseDeviceLengthUnit, unitLibraryService)
        {
            BaseDeviceLengthUnit = baseDeviceLengthUnit;
            ApplyInformation(information);
        }

        internal HartSpectrumSettings(int baseDeviceLengthUnit, ISpectrumDeviceConfigurationContract configuration, IUnitLibraryService unitLibraryService)
            : this(baseDeviceLengthUnit, unitLibraryService)
        {
            BaseDeviceLengthUnit = baseDeviceLengthUnit;
            ApplyConfiguration(configuration);
        }

        /// <summary>
        /// Copies the information record into the settings. ReferenceOffset is not read on this
        /// path, so it keeps its field default of 0.0.
        /// </summary>
        private void ApplyInformation(SpectrumInformation information)
        {
            LengthUnit = (int)information.LenghtUnit;
            // A length unit of 0 falls back to the device base unit. With a base of 45 and
            // LenghtUnit cast to 0, LengthUnit ends as 45. Any nonzero value is kept as it is.
            if (LengthUnit == 0)
            {
                LengthUnit = BaseDeviceLengthUnit;
            }

            TankHeight = information.TankHeight;
            AmplitudeScalingFactor = information.AmplitudeScalingFactor.Value;
            DeviceConversionOffset = information.ConversionOffset;
            DeviceConversionFactor = information.ConversionFactor;
            // Casting to HartState does not check the number against the enum's named members, so
            // an unknown mode value is stored unchanged.
            MeasuringMode = (HartState)information.MeasuringMode.Value;
            MinPeakRequired = information.MinimumPeakRequired.Value;
        }

        /// <summary>
        /// Reads every setting, ReferenceOffset included, from the configuration contract. Unlike
        /// ApplyInformation it has no fallback, so a LengthUnit of 0 stays 0.
        /// </summary>
        private void ApplyConfiguration(ISpectrumDeviceConfigurationContract configuration)
        {
            LengthUnit = (int)configuration.LengthUnit.Value;
            TankHeight = configuration.TankHeight.Value;
            ReferenceOffset = configuration.ReferenceOffset.Value;
            AmplitudeScalingFactor = configuration.AmplitudeScalingFactor.Value;
            DeviceConversionOffset = configuration.DeviceConversionOffset.Value;
            DeviceConversionFactor = configuration.DeviceConversionFactor.Value;
            MinPeakRequired = configuration.MinPeakRequired.Value;
            MeasuringMode = (HartState)configuration.MeasuringMode.Value;
        }

        /// <summary>
        /// Fixed at 2 for every instance, whichever source filled the other settings.
        /// </summary>
        public override int AmplitudeUnitPrecision
        {
            get
            {
                return 2;
            }
        }

        public double TankHeight
        {
            get
            {
                return tankHeight;
            }

            private set
            {
                tankHeight = value;
            }
        }

        public double ReferenceOffset
        {
            get
            {
                return referenceOffset;
            }

            private set
            {
                referenceOffset = value;
            }
        }

        public double AmplitudeScalingFactor
        {
            get
            {
                return amplitudeScalingFactor;
            }

            private set
            {
                amplitudeScalingFactor = value;
            }
        }

        public double DeviceConversionOffset
        {
            get
            {
                return deviceConversionOffset;
            }

            private set
            {
                deviceConversionOffset = value;
            }
        }

        public double DeviceConversionFactor
        {
            get
            {
                return deviceConversionFactor;
            }

            private set
            {
                deviceConversionFactor = value;
            }
        }

        public double MinPeakRequired
        {
            get
            {
                return minPeakRequired;
            }

            private set
            {
                minPeakRequired = value;
            }
        }

        public HartState MeasuringMode
        {
            get
            {
                return measuringMode;
            }

            private set
            {
                measuringMode = value;
            }
        }
    }
}
