/*
 * Supplies the zero-calibration display texts for the IFC400 contract as text resources that are
 * created on first use. The base class is given the manager, this assembly, a verbatim
 * resource-name pattern with a {0} slot and the codes deu and eng. Each of the five properties
 * creates its resource once from a key prefixed ZeroCalibration. and keeps it in a backing field.
 * The extension method registers a new table with the manager.
 */
namespace HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ZeroCalibration.Internationalization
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
        /// All five fields start null. A field becomes non-null only through its own property
        /// getter.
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
                @"HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ZeroCalibration.Internationalization.{0}.xml",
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
                // CreateResource is called only while the field is null. After that, the cached
                // instance is returned.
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
                // The key is ZeroCalibration.AutomaticCalibrationWarning. Property names and key
                // suffixes match in every getter of this class.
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
            // The MFC400S contract declares an extension with the same name on the same interface.
            // A file that imports both namespaces therefore gets an ambiguous call here.
            return @this.RegisterTextResource(new ZeroCalibrationTexts(@this));
        }

        #endregion
    }
}
