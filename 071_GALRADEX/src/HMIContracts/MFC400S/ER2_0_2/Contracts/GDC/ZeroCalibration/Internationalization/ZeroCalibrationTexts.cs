/*
 * Supplies zero-calibration display texts for the MFC400S contract. It has the same five
 * properties and keys as the IFC400 table, but its own namespace and resource-name pattern. The
 * constructor passes the manager, this assembly, the pattern with its {0} slot and the codes deu
 * and eng to the base class. Properties fetch their resources lazily and cache them, and the
 * extension method creates and registers a new instance on each call.
 */
namespace HMIContracts.MFC400S.ER2_0_2.Contracts.GDC.ZeroCalibration.Internationalization
{
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// The ZeroCalibrationTexts.
    /// </summary>
    public class ZeroCalibrationTexts : LocalTextTableBase
    {
        #region Fields

        /// <summary>
        /// These fields are backing caches. They are null until first read, and the constructor
        /// leaves them untouched.
        /// </summary>
        private ITextResource _ServiceName;
        private ITextResource _PluginTitle;
        private ITextResource _CalibrationName;
        private ITextResource _AutomaticCalibrationWarning;
        private ITextResource _AutomaticCalibrationInstructions;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes with the textTable's properties passed in.
        /// </summary>
        /// <param name="textResourceManager">The text resource manager.</param>
        public ZeroCalibrationTexts(ITextResourceManager textResourceManager) :
            base(
                 textResourceManager,
                 typeof(ZeroCalibrationTexts).Assembly,
                "HMIContracts.MFC400S.ER2_0_2.Contracts.GDC.ZeroCalibration.Internationalization.{0}.xml",
                new[] { "deu", "eng" })
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the service name.
        /// </summary>
        public ITextResource ServiceName
        {
            get
            {
                // The first read calls CreateResource and stores the result. Because the
                // assignment expression yields the stored value, that first call returns it as
                // well.
                return this._ServiceName ?? (this._ServiceName = this.CreateResource("ZeroCalibration.ServiceName"));
            }
        }

        /// <summary>
        /// Gets the plugin title
        /// </summary>
        public ITextResource PluginTitle
        {
            get
            {
                return this._PluginTitle ?? (this._PluginTitle = this.CreateResource("ZeroCalibration.PluginTitle"));
            }
        }

        /// <summary>
        /// Gets the calibration name.
        /// </summary>
        public ITextResource CalibrationName
        {
            get
            {
                return this._CalibrationName ?? (this._CalibrationName = this.CreateResource("ZeroCalibration.CalibrationName"));
            }
        }

        /// <summary>
        /// Gets Automatic calibration warning text.
        /// </summary>
        public ITextResource AutomaticCalibrationWarning
        {
            get
            {
                return this._AutomaticCalibrationWarning ?? (this._AutomaticCalibrationWarning = this.CreateResource("ZeroCalibration.AutomaticCalibrationWarning"));
            }
        }

        /// <summary>
        /// Gets Automatic calibration instructions text.
        /// </summary>
        public ITextResource AutomaticCalibrationInstructions
        {
            get
            {
                // This getter passes the key straight to CreateResource. If the key is absent from
                // the resource files, what comes back depends on CreateResource, not on this
                // getter.
                return this._AutomaticCalibrationInstructions ?? (this._AutomaticCalibrationInstructions = this.CreateResource("ZeroCalibration.AutomaticCalibrationInstructions"));
            }
        }
        #endregion
    }

    public static class TextResourceManagerExtensions
    {
        #region Methods

        public static ZeroCalibrationTexts ZeroCalibrationTexts(this ITextResourceManager @this)
        {
            // A second call constructs another table rather than reusing the first. Whatever
            // RegisterTextResource returns is passed straight back.
            return @this.RegisterTextResource(new ZeroCalibrationTexts(@this));
        }

        #endregion
    }
}
