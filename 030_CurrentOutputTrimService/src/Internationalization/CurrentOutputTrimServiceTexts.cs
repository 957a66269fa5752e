/*
 * Supplies localized text resources for the current output trim and calibration services. The
 * constructor hands the base table the text resource manager, this assembly, a resource name
 * ending in .xml, and six strings fetched from StringLookup. Each property calls the base
 * CreateResource with a fixed key on first read and keeps the result in its own backing field, so
 * later reads reuse that object. The static extension method lets code holding an
 * ITextResourceManager build a table, pass it through RegisterTextResource and receive whatever
 * that call returns.
 */
using System.Reflection;
using TextResources.ResourceManager;

namespace CurrentOutputTrim.Service.Internationalization
{
    public class CurrentOutputTrimServiceTexts : LocalTextTableBase
    {
        /// <summary>
        /// Only the manager is taken from the caller; the assembly, resource name and string array
        /// are fixed here, so every instance is configured identically.
        /// </summary>
        public CurrentOutputTrimServiceTexts (
            TextResources.ITextResourceManager textResourceManager
            )
            : base(
                textResourceManager,
                typeof (CurrentOutputTrimServiceTexts).Assembly,
                "CurrentOutputTrim.Service.Internationalization.CurrentOutputTrimServiceTexts.xml",
                new[]
                {
                    StringLookup.GetString (25564),
                    StringLookup.GetString (25560),
                    StringLookup.GetString (25540),
                    StringLookup.GetString (25536),
                    StringLookup.GetString (25548),
                    StringLookup.GetString (25544)
                }
                )
        {
        }

        /// <summary>
        /// Lazy accessor: `??` returns the cached field when it is non-null, otherwise it calls
        /// CreateResource("title") and stores the result. If CreateResource returns null, the field
        /// stays null and the next read calls it again. Every property below follows this same
        /// pattern with its own field and key.
        /// </summary>
        public TextResources.ITextResource Title
        {
            get
            {
                return titleResource ??
                       (titleResource = CreateResource ("title"));
            }
        }

        /// <summary>
        /// Backing cache for Title; it starts null and is filled on the first read of Title.
        /// </summary>
        private TextResources.ITextResource titleResource;

        public TextResources.ITextResource SimulationStopped
        {
            get
            {
                return simulationStoppedResource ??
                       (simulationStoppedResource = CreateResource ("simulationStopped"));
            }
        }

        private TextResources.ITextResource simulationStoppedResource;

        public TextResources.ITextResource Simulation4mAStarted
        {
            get
            {
                return simulation4mAStartedResource ??
                       (simulation4mAStartedResource = CreateResource ("simulation4mAStarted"));
            }
        }

        private TextResources.ITextResource simulation4mAStartedResource;

        public TextResources.ITextResource Simulation20mAStarted
        {
            get
            {
                return simulation20mAStartedResource ??
                       (simulation20mAStartedResource = CreateResource ("simulation20mAStarted"));
            }
        }

        private TextResources.ITextResource simulation20mAStartedResource;

        /// <summary>
        /// The key string, not the property name, is what CreateResource receives, so renaming a
        /// property is harmless while changing a key alters which text is created.
        /// </summary>
        public TextResources.ITextResource SimulationFailed
        {
            get
            {
                return simulationFailedResource ??
                       (simulationFailedResource = CreateResource ("simulationFailed"));
            }
        }
		/// <summary>
		/// Backing cache for SimulationFailed; this declaration is indented with a tab, unlike the
		/// surrounding lines.
		/// </summary>
		private TextResources.ITextResource simulationFailedResource;


        public TextResources.ITextResource Calibration
        {
            get
            {
                return calibrationResource ??
                       (calibrationResource = CreateResource ("calibration"));
            }
        }

        private TextResources.ITextResource calibrationResource;

        public TextResources.ITextResource CalibrationStartedFor4mA
        {
            get
            {
                return calibrationStartedFor4mAResource ??
                       (calibrationStartedFor4mAResource = CreateResource ("calibrationStartedFor4mA"));
            }
        }

        private TextResources.ITextResource calibrationStartedFor4mAResource;

        /// <summary>
        /// The start and stop texts for 4 mA and 20 mA come in success and failure pairs, each pair
        /// with its own key and field.
        /// </summary>
        public TextResources.ITextResource CalibrationCouldNotBeStartedFor4mA
        {
            get
            {
                return calibrationCouldNotBeStartedFor4mAResource ??
                       (calibrationCouldNotBeStartedFor4mAResource = CreateResource ("calibrationCouldNotBeStartedFor4mA"));
            }
        }

        private TextResources.ITextResource calibrationCouldNotBeStartedFor4mAResource;

        public TextResources.ITextResource CalibrationStartedFor20mA
        {
            get
            {
                return calibrationStartedFor20mAResource ??
                       (calibrationStartedFor20mAResource = CreateResource ("calibrationStartedFor20mA"));
            }
        }

        private TextResources.ITextResource calibrationStartedFor20mAResource;

        public TextResources.ITextResource CalibrationCouldNotBeStartedFor20mA
        {
            get
            {
                return calibrationCouldNotBeStartedFor20mAResource ??
                (calibrationCouldNotBeStartedFor20mAResource = CreateResource ("calibrationCouldNotBeStartedFor20mA"));
            }
        }

        private TextResources.ITextResource calibrationCouldNotBeStartedFor20mAResource;

        public TextResources.ITextResource CalibrationStopped
        {
            get
            {
                return calibrationStoppedResource ??
                       (calibrationStoppedResource = CreateResource ("calibrationStopped"));
            }
        }

        private TextResources.ITextResource calibrationStoppedResource;

        public TextResources.ITextResource CalibrationCouldNotBeStopped
        {
            get
            {
                return calibrationCouldNotBeStoppedResource ??
                       (calibrationCouldNotBeStoppedResource = CreateResource ("calibrationCouldNotBeStopped"));
            }
        }

        private TextResources.ITextResource calibrationCouldNotBeStoppedResource;

        /// <summary>
        /// SilModeActiveTitle and SilModeActiveMessage are separate resources with separate keys
        /// and caches.
        /// </summary>
        public TextResources.ITextResource SilModeActiveTitle
        {
            get
            {
                return silModeActiveTitleResource ??
                       (silModeActiveTitleResource = CreateResource ("silModeActiveTitle"));
            }
        }

        private TextResources.ITextResource silModeActiveTitleResource;

        public TextResources.ITextResource SilModeActiveMessage
        {
            get
            {
                return silModeActiveMessageResource ??
                       (silModeActiveMessageResource = CreateResource ("silModeActiveMessage"));
            }
        }

        private TextResources.ITextResource silModeActiveMessageResource;

        /// <summary>
        /// Here the property name starts with an upper-case C while the key passed to
        /// CreateResource starts with a lower-case c, and the field drops the underscore, so keep
        /// all three as they are when editing.
        /// </summary>
        public TextResources.ITextResource Common_DeviceUnableToWrite
        {
            get
            {
                return commonDeviceUnableToWriteResource ??
                       (commonDeviceUnableToWriteResource = CreateResource ("common_DeviceUnableToWrite"));
            }
        }

        private TextResources.ITextResource commonDeviceUnableToWriteResource;

        /// <summary>
        /// Last lazy accessor; its key is "gain" and its result is cached in gainResource.
        /// </summary>
        public TextResources.ITextResource Gain
        {
            get
            {
                return gainResource ??
                       (gainResource = CreateResource ("gain"));
            }
        }

        private TextResources.ITextResource gainResource;
    }

    /// <summary>
    /// Holds the extension method that builds this table from a text resource manager.
    /// </summary>
    public static class TextResourceManagerExtensions
    {
        public static CurrentOutputTrimServiceTexts CurrentOutputTrimServiceTexts (
            this TextResources.ITextResourceManager @this
            )
        {
            // The second argument is the literal false; its meaning is defined by
            // RegisterTextResource, and the same manager is both passed to the constructor and
            // used for registration.
            return @this.RegisterTextResource
                (
                    new CurrentOutputTrimServiceTexts (@this), false
                );
        }
    }
}
