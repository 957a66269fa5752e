/*
 * Supplies the display texts for the cable-resistance calibration as text resources that are
 * created on first use. The constructor gives the base class four things: the manager, this
 * assembly, a resource-name pattern with a {0} slot, and the language codes deu and eng. The first
 * read of a property asks the base class for the resource under a fixed key and keeps it in that
 * property's backing field. The extension method at the end builds an instance and registers it
 * with the manager.
 */
namespace HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CableResistanceCalibration.Internationalization
{
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// The CableResistanceCalibrationTexts.
    /// </summary>
    public class CableResistanceCalibrationTexts : LocalTextTableBase
    {
        #region Fields

        /// <summary>
        /// These backing fields stay null until the matching property is first read. The
        /// constructor sets none of them.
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
        public CableResistanceCalibrationTexts(ITextResourceManager textResourceManager) :
            base(
                 textResourceManager,
                 typeof(CableResistanceCalibrationTexts).Assembly,
                 "HMIContracts.IFC400.ER0_0_1.Contracts.GDC.CableResistanceCalibration.Internationalization.{0}.xml",
                new[] { "deu", "eng" })
        {
        }

        #endregion

        #region Properties

        public ITextResource ServiceName
        {
            get
            {
                // The ?? assignment calls CreateResource only while the field is null, so repeated
                // reads return the same object. The key is the class prefix plus the property
                // name.
                return this._ServiceName ?? (this._ServiceName = this.CreateResource("CableResistanceCalibration.ServiceName"));
            }
        }

        public ITextResource PluginTitle
        {
            get
            {
                return this._PluginTitle ?? (this._PluginTitle = this.CreateResource("CableResistanceCalibration.PluginTitle"));
            }
        }

        public ITextResource CalibrationName
        {
            get
            {
                return this._CalibrationName ?? (this._CalibrationName = this.CreateResource("CableResistanceCalibration.CalibrationName"));
            }
        }
        #endregion
    }

    public static class TextResourceManagerExtensions
    {
        #region Methods

        public static CableResistanceCalibrationTexts CableResistanceCalibrationTexts(this ITextResourceManager @this)
        {
            // Each call builds a new table and returns whatever RegisterTextResource gives back
            // for it.
            return @this.RegisterTextResource(new CableResistanceCalibrationTexts(@this));
        }

        #endregion
    }
}
