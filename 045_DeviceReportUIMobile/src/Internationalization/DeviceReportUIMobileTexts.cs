/*
 * Supplies localized texts for the mobile device report UI as lazily created, cached text
 * resources. The constructor gives the base class the resource manager, this assembly, an XML
 * resource name pattern with a {0} placeholder, and a list of language codes. Each property calls
 * CreateResource with its own key the first time it is read, then keeps the result in a private
 * field. The extension method at the bottom builds an instance and registers it with the manager,
 * which is the intended way to obtain the table.
 */
using TextResources;
using TextResources.ResourceManager;

namespace DeviceReport.UI.Mobile.Internationalization
{
    public class DeviceReportUIMobileTexts : LocalTextTableBase
    {
        /// <summary>
        /// Backing caches for the properties below; each field stays null until its property is
        /// read for the first time.
        /// </summary>
        private ITextResource _report_description_text;
        private ITextResource _report_button_text;
        private ITextResource _report_busy_title;
        private ITextResource _report_cancel_button_text;
        private ITextResource _report_canceled;
        private ITextResource _notification_file_saved;

        private ITextResource _report_description_title;
        private ITextResource _report_image_attachments_title;
        private ITextResource _report_format_title;
        private ITextResource _report_failed;
        private ITextResource _report_max_image_attachments;
        private ITextResource _camera_permission_not_granted;
        private ITextResource _create_tab_title;
        private ITextResource _files_tab_title;
        private ITextResource _selected;
        private ITextResource _select_all;
        private ITextResource _popup_delete_title;
        private ITextResource _popup_delete_description;
        private ITextResource _popup_delete_positive_button;
        private ITextResource _popup_delete_cancel_button;

        /// <summary>
        /// Passes the assembly from typeof of this class, so the XML tables are looked up in the
        /// assembly that contains this type, not the calling one.
        /// </summary>
        public DeviceReportUIMobileTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(DeviceReportUIMobileTexts).Assembly,
                 "DeviceReport.UI.Mobile.Internationalization.{0}.xml", "deu", "eng", "fra", "por", "rus", "spa", "zho")
        {
        }

        /// <summary>
        /// On the first read, the ?? operator finds a null field, calls CreateResource and stores
        /// the result in the field through the assignment. Later reads return that same stored
        /// instance, so CreateResource runs at most once per property for each table instance.
        /// </summary>
        public ITextResource report_description_text => _report_description_text ?? (_report_description_text = CreateResource("report_description_text"));
        public ITextResource report_button_text => _report_button_text ?? (_report_button_text = CreateResource("report_button_text"));
        public ITextResource report_busy_title => _report_busy_title ?? (_report_busy_title = CreateResource("report_busy_title"));
        public ITextResource report_cancel_button_text => _report_cancel_button_text ?? (_report_cancel_button_text = CreateResource("report_cancel_button_text"));
        public ITextResource report_canceled => _report_canceled ?? (_report_canceled = CreateResource("report_canceled"));
        public ITextResource notification_file_saved => _notification_file_saved ?? (_notification_file_saved = CreateResource("notification_file_saved"));

        /// <summary>
        /// Each key string is written out by hand and matches its property name. Renaming a
        /// property without changing its string keeps the old key, so the XML entries must be
        /// renamed together with the string.
        /// </summary>
        public ITextResource report_description_title => _report_description_title ?? (_report_description_title = CreateResource("report_description_title"));
        public ITextResource report_image_attachments_title => _report_image_attachments_title ?? (_report_image_attachments_title = CreateResource("report_image_attachments_title"));
        public ITextResource report_format_title => _report_format_title ?? (_report_format_title = CreateResource("report_format_title"));
        public ITextResource report_failed => _report_failed ?? (_report_failed = CreateResource("report_failed"));
        public ITextResource report_max_image_attachments => _report_max_image_attachments ?? (_report_max_image_attachments = CreateResource("report_max_image_attachments"));
        public ITextResource camera_permission_not_granted => _camera_permission_not_granted ?? (_camera_permission_not_granted = CreateResource("camera_permission_not_granted"));
        public ITextResource create_tab_title => _create_tab_title ?? (_create_tab_title = CreateResource("create_tab_title"));
        public ITextResource files_tab_title => _files_tab_title ?? (_files_tab_title = CreateResource("files_tab_title"));
        public ITextResource selected => _selected ?? (_selected = CreateResource("selected"));
        public ITextResource select_all => _select_all ?? (_select_all = CreateResource("select_all"));
        public ITextResource popup_delete_title => _popup_delete_title ?? (_popup_delete_title = CreateResource("popup_delete_title"));
        public ITextResource popup_delete_description => _popup_delete_description ?? (_popup_delete_description = CreateResource("popup_delete_description"));
        public ITextResource popup_delete_positive_button => _popup_delete_positive_button ?? (_popup_delete_positive_button = CreateResource("popup_delete_positive_button"));
        public ITextResource popup_delete_cancel_button => _popup_delete_cancel_button ?? (_popup_delete_cancel_button = CreateResource("popup_delete_cancel_button"));
    }

    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Creates a new table on each call and returns whatever RegisterTextResource returns for
        /// it. Callers should use that return value and not keep their own instance.
        /// </summary>
        public static DeviceReportUIMobileTexts DeviceReportUIMobileTexts(this ITextResourceManager @this)
        {
            return @this.RegisterTextResource(new DeviceReportUIMobileTexts(@this), false);
        }
    }
}
