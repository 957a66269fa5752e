/*
 * Supplies the coil-temperature calibration display texts as text resources that are created
 * lazily. The constructor gives the base class the manager, this assembly, a resource-name pattern
 * with a {0} slot and the codes deu and eng. Four properties each cache one resource under a key
 * prefixed CoilTemperatureCalibration., and an extension method creates and registers the table.
 */
namespace IFC400.ER0_0_1.Contracts.GDC.CoilTemperatureCalibration.Internationalization
{
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// The CoilTemperatureCalibrationTexts.cs.
    /// </summary>
    public class CoilTemperatureCalibrationTexts : LocalTextTableBase
    {
        #region Fields

        /// <summary>
        /// Each field is filled by its own getter on first access and is never reset.
        /// </summary>
        private ITextResource _ServiceName;
        private ITextResource _PluginTitle;
        private ITextResource _CalibrationName;
        private ITextResource _TargetName;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes with the textTable's properties passed in.
        /// </summary>
        /// <param name="textResourceManager">The text resource manager.</param>
        public CoilTemperatureCalibrationTexts(ITextResourceManager textResourceManager) :
            base(
                 textResourceManager,
                 typeof(CoilTemperatureCalibrationTexts).Assembly,
                "HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CoilTemperatureCalibration.Internationalization.{0}.xml",
                new[] { "deu", "eng" })
        {
        }

        #endregion

        #region Properties

        public ITextResource ServiceName
        {
            get
            {
                // Once the field holds a value, ?? skips CreateResource, so each key is looked up
                // once per instance.
                return this._ServiceName ?? (this._ServiceName = this.CreateResource("CoilTemperatureCalibration.ServiceName"));
            }
        }

        public ITextResource PluginTitle
        {
            get
            {
                return this._PluginTitle ?? (this._PluginTitle = this.CreateResource("CoilTemperatureCalibration.PluginTitle"));
            }
        }

        public ITextResource CalibrationName
        {
            get
            {
                return this._CalibrationName ?? (this._CalibrationName = this.CreateResource("CoilTemperatureCalibration.CalibrationName"));
            }
        }

        public ITextResource TargetName
        {
            get
            {
                // TargetName is the fourth key, matching the extra field beside the three shared
                // with the other calibration tables.
                return this._TargetName ?? (this._TargetName = this.CreateResource("CoilTemperatureCalibration.TargetName"));
            }
        }

        #endregion
    }

    public static class TextResourceManagerExtensions
    {
        #region Methods

        public static CoilTemperatureCalibrationTexts CoilTemperatureCalibrationTexts(this ITextResourceManager @this)
        {
            // Builds a new table on each call and returns the registration result.
            return @this.RegisterTextResource(new CoilTemperatureCalibrationTexts(@this));
        }

        #endregion
    }
}
