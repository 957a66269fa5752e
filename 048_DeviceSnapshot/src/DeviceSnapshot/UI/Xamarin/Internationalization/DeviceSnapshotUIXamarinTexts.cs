/*
 * Provides eight localized text entries as ITextResource objects from a LocalTextTableBase, plus
 * an extension that builds this table for an ITextResourceManager and registers it there. Each
 * property creates its resource from a key equal to its own name the first time it is read, then
 * reuses that cached object. The constructor gives the base class the manager, this assembly, an
 * XML resource name pattern with one {0} placeholder and four language codes.
 */
using System.Resources;
using System.Reflection;
using TextResources.ResourceManager;
using TextResources;


namespace DeviceSnapshot.UI.Xamarin.Internationalization
{
	public class DeviceSnapshotUIXamarinTexts : LocalTextTableBase
	{
        /// <summary>
        /// These are backing caches for the properties below, and each stays null until its
        /// property is first read.
        /// </summary>
        ITextResource _page_snapshot_title;
        ITextResource _snapshot_description_text_a;
        ITextResource _snapshot_description_text_b;
        ITextResource _snapshot_button_text;
        ITextResource _snapshot_busy_title;
        ITextResource _snapshot_cancel_button_text;
        ITextResource _snapshot_canceled;
        ITextResource _notification_file_saved;

        /// <summary>
        /// Passes this class's own assembly, not the caller's, with the name pattern and language
        /// codes; the body adds nothing beyond the base constructor.
        /// </summary>
        public DeviceSnapshotUIXamarinTexts(ITextResourceManager textResourceManager)
            : base (textResourceManager, typeof(DeviceSnapshotUIXamarinTexts).Assembly, "DeviceSnapshot.UI.Xamarin.Internationalization.{0}.xml", new[]{ "deu", "eng", "fra", "rus" })
        {

        }

        public ITextResource page_snapshot_title
        {
            // Because of ??, CreateResource runs only while the field is null, so if it returned
            // null the next read would call it again. Every property below has the same shape.
            get{return _page_snapshot_title 
                    ?? (_page_snapshot_title = CreateResource("page_snapshot_title"));}
        }
        public ITextResource snapshot_description_text_a
        {
            get{return _snapshot_description_text_a 
                    ?? (_snapshot_description_text_a = CreateResource("snapshot_description_text_a"));}
        }
        public ITextResource snapshot_description_text_b
        {
            get{return _snapshot_description_text_b 
                    ?? (_snapshot_description_text_b = CreateResource("snapshot_description_text_b"));}
        }
        public ITextResource snapshot_button_text
        {
            get{return _snapshot_button_text 
                    ?? (_snapshot_button_text = CreateResource("snapshot_button_text"));}
        }
        public ITextResource snapshot_busy_title
        {
            get{return _snapshot_busy_title 
                    ?? (_snapshot_busy_title = CreateResource("snapshot_busy_title"));}
        }
        public ITextResource snapshot_cancel_button_text
        {
            get{return _snapshot_cancel_button_text 
                    ?? (_snapshot_cancel_button_text = CreateResource("snapshot_cancel_button_text"));}
        }
        public ITextResource snapshot_canceled
        {
            get{return _snapshot_canceled 
                    ?? (_snapshot_canceled = CreateResource("snapshot_canceled"));}
        }
        public ITextResource notification_file_saved
        {
            get{return _notification_file_saved 
                    ?? (_notification_file_saved = CreateResource("notification_file_saved"));}
        }
    }

    public static class TextResourceManagerExtensions
    {
        public static
        DeviceSnapshotUIXamarinTexts DeviceSnapshotUIXamarinTexts(this ITextResourceManager @this)
        {
            // Creates a new table on every call and returns the result of RegisterTextResource.
            return @this.RegisterTextResource(new DeviceSnapshotUIXamarinTexts(@this));
        }
    }
}
