namespace CurrentOutputBasic.Service.Internationalization
{
    using System.Reflection;
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// Provides access to and wraps text resources defined in languages resource files.
    /// Corresponds to the languages resource file CurrentOutputBasicServiceTexts.txt
    /// </summary>
    /// <seealso cref="TextResources.ResourceManager.LocalTextTableBase" />
    public class CurrentOutputBasicServiceTexts : LocalTextTableBase
    {
        /// <summary>
        /// Each resource is created on first access and cached in its field, so later reads return
        /// the same instance.
        /// </summary>
        private ITextResource serviceName;
        private ITextResource report_label;
        private ITextResource report_value;
        private ITextResource report_scaleMin;
        private ITextResource report_scaleMax;
        private ITextResource report_error;

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentOutputBasicServiceTexts"/> class.
        /// </summary>
        /// <param name="textResourceManager">The text resource manager.</param>
        public CurrentOutputBasicServiceTexts(ITextResourceManager textResourceManager)
          : base(textResourceManager, typeof(CurrentOutputBasicServiceTexts).GetTypeInfo().Assembly, "CurrentOutputBasic.Service.Internationalization.CurrentOutputBasicServiceTexts", new string[] { "ServiceName_1", "Report_Label_1", "Report_Value_1", "Report_ScaleMin_1", "Report_ScaleMax_1", "Report_Error_1" })
        {
        }

        /// <summary>
        /// Gets the name of the service.
        /// </summary>
        /// <value>
        /// The name of the service.
        /// </value>
        public ITextResource ServiceName => this.serviceName ?? (this.serviceName = this.CreateResource("ServiceName_1"));

        /// <summary>
        /// Gets the name of the report label.
        /// </summary>
        /// <value>
        /// The name of the report label.
        /// </value>
        public ITextResource ReportLabel => this.report_label ?? (this.report_label = this.CreateResource("Report_Label_1"));

        /// <summary>
        /// Gets the name of the report value.
        /// </summary>
        /// <value>
        /// The name of the report value.
        /// </value>
        public ITextResource ReportValue => this.report_value ?? (this.report_value = this.CreateResource("Report_Value_1"));

        /// <summary>
        /// Gets the name of the report scale minimum.
        /// </summary>
        /// <value>
        /// The name of the report scale minimum.
        /// </value>
        public ITextResource ReportScaleMin => this.report_scaleMin ?? (this.report_scaleMin = this.CreateResource("Report_ScaleMin_1"));

        /// <summary>
        /// Gets the name of the report scale maximum.
        /// </summary>
        /// <value>
        /// The name of the report scale maximum.
        /// </value>
        public ITextResource ReportScaleMax => this.report_scaleMax ?? (this.report_scaleMax = this.CreateResource("Report_ScaleMax_1"));

        /// <summary>
        /// Gets the name of the report error.
        /// </summary>
        /// <value>
        /// The name of the report error.
        /// </value>
        public ITextResource ReportError => this.report_error ?? (this.report_error = this.CreateResource("Report_Error_1"));
    }

    /// <summary>
    /// Entry point for getting this text table from a text resource manager.
    /// </summary>
    public static class TextResourceManagerExtensions
    {
        ///<summary>TextResourceManer Extension for accessing service translations</summary>
        public static CurrentOutputBasicServiceTexts CurrentOutputBasicServiceTexts(this ITextResourceManager @this)
        {
            // A new table is built on every call and handed to RegisterTextResource with false;
            // whatever that call returns is what callers receive.
            return @this.RegisterTextResource(new CurrentOutputBasicServiceTexts(@this), false);
        }
    }
}
