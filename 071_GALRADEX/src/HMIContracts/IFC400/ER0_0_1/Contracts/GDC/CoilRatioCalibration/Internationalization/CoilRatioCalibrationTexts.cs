/*
 * Supplies the coil-ratio calibration display texts as text resources that are created lazily. The
 * base class receives the manager, this assembly, a resource-name pattern with a {0} slot and the
 * codes deu and eng. Three properties each create one resource under a key prefixed
 * CoilRatioCalibration. on first access and cache it. The extension method constructs the table
 * and hands it to the manager for registration.
 */
namespace HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CoilRatioCalibration.Internationalization
{
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// The CoilRatioCalibrationTexts.
    /// </summary>
    public class CoilRatioCalibrationTexts : LocalTextTableBase
    {
        #region Fields

        /// <summary>
        /// The caches are null after construction and are filled only by their own getters.
        /// </summary>
        private ITextResource _ServiceName;
        private ITextResource _PluginTitle;
        private ITextResource _CalibrationName;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes with the textTable's properties passed in.
        /// </summary>
        /// <param name="textResourceManager">The text resource manager.</param>
        public CoilRatioCalibrationTexts(ITextResourceManager textResourceManager) :
            base(
                 textResourceManager,
                 typeof(CoilRatioCalibrationTexts).Assembly,
                "HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CoilRatioCalibration.Internationalization.{0}.xml",
                new[] { "deu", "eng" })
        {
        }

        #endregion

        #region Properties

        public ITextResource ServiceName
        {
            get
            {
                // The first read runs CreateResource and stores the result. The assignment
                // expression yields that stored value, so the first caller receives it too.
                return this._ServiceName ?? (this._ServiceName = this.CreateResource("CoilRatioCalibration.ServiceName"));
            }
        }

        public ITextResource PluginTitle
        {
            get
            {
                return this._PluginTitle ?? (this._PluginTitle = this.CreateResource("CoilRatioCalibration.PluginTitle"));
            }
        }

        public ITextResource CalibrationName
        {
            get
            {
                return this._CalibrationName ?? (this._CalibrationName = this.CreateResource("CoilRatioCalibration.CalibrationName"));
            }
        }

        #endregion
    }

    public static class TextResourceManagerExtensions
    {
        #region Methods

        public static CoilRatioCalibrationTexts CoilRatioCalibrationTexts(this ITextResourceManager @this)
        {
            // A new table is created on every call, not reused. The registration result is
            // returned as is.
            return @this.RegisterTextResource(new CoilRatioCalibrationTexts(@this));
        }

        #endregion
    }
}
