/*
 * Exposes six localized UI strings for the device report screen, each created on first access and
 * then cached in a private field. The constructor hands the base class the text resource manager,
 * this assembly, a resource name pattern with a {0} slot and four language codes. The extension
 * method builds an instance and registers it with the manager, returning the instance the manager
 * hands back.
 */
using TextResources.ResourceManager;
using TextResources;

namespace DeviceReport.UI.Xamarin.Internationalization
{     
	public class DeviceReportUIXamarinTexts : LocalTextTableBase
	{
		private ITextResource _report_description_text;
		private ITextResource _report_button_text;
		private ITextResource _report_busy_title;
		private ITextResource _report_cancel_button_text;
		private ITextResource _report_canceled;
		private ITextResource _notification_file_saved;
		
		
		/// <summary>
		/// The four codes are passed alongside the pattern so the base class can match them against
		/// the {0} slot.
		/// </summary>
		public DeviceReportUIXamarinTexts(ITextResourceManager textResourceManager) : base(
			textResourceManager, 
			typeof(DeviceReportUIXamarinTexts).Assembly, 
			"DeviceReport.UI.Xamarin.Internationalization.{0}.xml", 
			new string[] {
				"deu", 
				"eng", 
				"fra", 
				"rus"
			})
		{
		}
		
		public ITextResource report_description_text
		{
			get
			{
				// The ?? assignment creates the resource only when the field is still null, so
				// later reads return the same object.
				return this._report_description_text ?? (this._report_description_text = this.CreateResource("report_description_text"));
			}
		}
		
		public ITextResource report_button_text
		{
			get
			{
				return this._report_button_text ?? (this._report_button_text = this.CreateResource("report_button_text"));
			}
		}
		
		public ITextResource report_busy_title
		{
			get
			{
				return this._report_busy_title ?? (this._report_busy_title = this.CreateResource("report_busy_title"));
			}
		}
		
		public ITextResource report_cancel_button_text
		{
			get
			{
				return this._report_cancel_button_text ?? (this._report_cancel_button_text = this.CreateResource("report_cancel_button_text"));
			}
		}
		
		public ITextResource report_canceled
		{
			get
			{
				return this._report_canceled ?? (this._report_canceled = this.CreateResource("report_canceled"));
			}
		}
		
		public ITextResource notification_file_saved
		{
			get
			{
				return this._notification_file_saved ?? (this._notification_file_saved = this.CreateResource("notification_file_saved"));
			}
		}
	}
	
	public static class TextResourceManagerExtensions
	{
		public static DeviceReportUIXamarinTexts DeviceReportUIXamarinTexts(this ITextResourceManager @this)
		{
			// The manager's returned value is used as the result, not the freshly constructed
			// object.
			return @this.RegisterTextResource<DeviceReportUIXamarinTexts>(new DeviceReportUIXamarinTexts(@this), false);
		}
	}
}
