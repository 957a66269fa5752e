using TextResources;

namespace NE107.Service.Internationalization
{
    /// <summary>
    /// Text resources for the status service's name and column headers, read from the
    /// "NE107.TextTable" table in this assembly and created lazily on first access.
    /// </summary>
    public class Translations : TextResources.ResourceManager.LocalTextTableBase
    {
        private ITextResource translationId0;
        private ITextResource translationId1;
        private ITextResource translationId2;
        private ITextResource translationId3;
        private ITextResource translationId4;

        /// <summary>
        /// The key names given here and the names passed to CreateResource must match entries in
        /// the text table.
        /// </summary>
        public Translations(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(Translations).Assembly, "NE107.TextTable", new string[4] { "StatusServiceName", "CategoryId", "GroupId", "EventId" })
        {
        }

        public ITextResource StatusServiceName
        {
            get
            {
                // All five properties follow this pattern. The first get creates the resource and
                // stores it in its field, and later gets return the stored instance. If
                // CreateResource returns null, nothing is stored, so the next get calls it again.
                ITextResource textResource = this.translationId0;
                if (textResource == null)
                {
                    this.translationId0 = textResource = this.CreateResource("StatusServiceName");
                }
                return textResource;
            }
        }

        public ITextResource CategoryId
        {
            get
            {
                ITextResource textResource = this.translationId1;
                if (textResource == null)
                {
                    this.translationId1 = textResource = this.CreateResource("CategoryId");
                }
                return textResource;
            }
        }

        public ITextResource GroupId
        {
            get
            {
                ITextResource textResource = this.translationId2;
                if (textResource == null)
                {
                    this.translationId2 = textResource = this.CreateResource("GroupId");
                }
                return textResource;
            }
        }

        public ITextResource EventId
        {
            get
            {
                ITextResource textResource = this.translationId3;
                if (textResource == null)
                {
                    this.translationId3 = textResource = this.CreateResource("EventId");
                }
                return textResource;
            }
        }

        public ITextResource EventName
        {
            get
            {
                ITextResource textResource = this.translationId4;
                if (textResource == null)
                {
                    this.translationId4 = textResource = this.CreateResource("EventName");
                }
                return textResource;
            }
        }
    }
}
