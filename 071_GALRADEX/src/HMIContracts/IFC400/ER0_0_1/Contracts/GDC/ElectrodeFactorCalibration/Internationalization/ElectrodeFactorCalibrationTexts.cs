/*
 * Supplies the electrode-factor calibration display texts as text resources that are created on
 * first use. The constructor passes the manager, this assembly, a resource-name pattern with a {0}
 * slot and the codes deu and eng to the base class. Each of the four properties, including
 * TargetName, fetches its resource once from a key prefixed ElectrodeFactorCalibration. and keeps
 * it in a field. The extension method creates and registers a table per call.
 */
namespace HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ElectrodeFactorCalibration.Internationalization
{
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// The ElectrodeFactorCalibrationTexts.cs.
    /// </summary>
    public class ElectrodeFactorCalibrationTexts : LocalTextTableBase
    {
        #region Fields

        /// <summary>
        /// All four fields start null. A field becomes non-null only through its own getter.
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
        public ElectrodeFactorCalibrationTexts(ITextResourceManager textResourceManager) :
            base(
                 textResourceManager,
                 typeof(ElectrodeFactorCalibrationTexts).Assembly,
                "HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ElectrodeFactorCalibration.Internationalization.{0}.xml",
                new[] { "deu", "eng" })
        {
        }

        #endregion

        #region Properties

        public ITextResource ServiceName
        {
            get
            {
                // CreateResource runs only while the field is null. Every later read returns the
                // cached instance.
                return this._ServiceName ?? (this._ServiceName = this.CreateResource("ElectrodeFactorCalibration.ServiceName"));
            }
        }

        public ITextResource PluginTitle
        {
            get
            {
                return this._PluginTitle ?? (this._PluginTitle = this.CreateResource("ElectrodeFactorCalibration.PluginTitle"));
            }
        }

        public ITextResource CalibrationName
        {
            get
            {
                return this._CalibrationName ?? (this._CalibrationName = this.CreateResource("ElectrodeFactorCalibration.CalibrationName"));
            }
        }

        public ITextResource TargetName
        {
            get
            {
                // TargetName is the extra key beside the three that the other calibration tables
                // also use.
                return this._TargetName ?? (this._TargetName = this.CreateResource("ElectrodeFactorCalibration.TargetName"));
            }
        }

        #endregion
    }

    public static class TextResourceManagerExtensions
    {
        #region Methods

        public static ElectrodeFactorCalibrationTexts ElectrodeFactorCalibrationTexts(this ITextResourceManager @this)
        {
            // Builds a fresh table and returns what RegisterTextResource gives back.
            return @this.RegisterTextResource(new ElectrodeFactorCalibrationTexts(@this));
        }

        #endregion
    }
}
