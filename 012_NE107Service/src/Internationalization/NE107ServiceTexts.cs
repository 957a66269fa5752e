/*
 * Builds the service's table of localized texts and provides an extension method that registers it
 * with a text resource manager. Each property creates its resource through CreateResource on first
 * read, keyed by a fixed string, and caches it in its backing field.
 */
using TextResources.ResourceManager;

namespace NE107.Service.Internationalization
{
    /// <summary>
    /// Each text property uses a resource key equal to the property's own name.
    /// </summary>
    public class NE107ServiceTexts : LocalTextTableBase
    {
        // Define constructor of local Text Table

        public NE107ServiceTexts(TextResources.ITextResourceManager textResourceManager)
                  : base(textResourceManager, typeof(NE107ServiceTexts).Assembly, "NE107Service",
                         new string[] { ResourceStrings.LookupString(6676), ResourceStrings.LookupString(6680), ResourceStrings.LookupString(6684), ResourceStrings.LookupString(6656) })
        {
        }

        private TextResources.ITextResource _StatusServiceName;
        /// <summary>
        /// The null-coalescing assignment creates the resource on the first read and returns the
        /// cached one after that.
        /// </summary>
        public TextResources.ITextResource StatusServiceName => _StatusServiceName ?? (_StatusServiceName = CreateResource("StatusServiceName"));

        private TextResources.ITextResource _CategoryId;
        public TextResources.ITextResource CategoryId => _CategoryId ?? (_CategoryId = CreateResource("CategoryId"));

        private TextResources.ITextResource _GroupId;
        public TextResources.ITextResource GroupId => _GroupId ?? (_GroupId = CreateResource("GroupId"));

        private TextResources.ITextResource _EventId;
        public TextResources.ITextResource EventId => _EventId ?? (_EventId = CreateResource("EventId"));

        private TextResources.ITextResource _EventName;
        public TextResources.ITextResource EventName => _EventName ?? (_EventName = CreateResource("EventName"));
    }

    // Define extension method to get/create the local resource table

    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Gets the service's text table from any text resource manager.
        /// </summary>
        public static NE107ServiceTexts NE107ServiceTexts(this TextResources.ITextResourceManager @this)
        {
            // A new table is built on every call, but callers get whatever RegisterTextResource
            // returns, with false as its second argument.
            return @this.RegisterTextResource(new NE107ServiceTexts(@this), false);
        }
    }
}
