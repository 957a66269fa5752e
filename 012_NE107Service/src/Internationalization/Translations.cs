/*
 * Exposes named text entries from the "NE107.TextTable" table in this assembly as properties, each
 * built on first read and then reused. The base class receives the text resource manager, the
 * assembly, the table name and a list of key names. Each getter calls the inherited CreateResource
 * with its own key and keeps the result in a private field.
 */
using TextResources;

namespace NE107.Service.Internationalization
{
    public class Translations : TextResources.ResourceManager.LocalTextTableBase
    {
        /// <summary>
        /// Caches for the getters below; each stays null until its property is first read.
        /// </summary>
        private ITextResource statusServiceName;
        private ITextResource categoryId;
        private ITextResource groupId;
        private ITextResource eventId;
        private ITextResource eventName;

        /// <summary>
        /// The constructor body adds nothing; all setup happens in the base constructor.
        /// </summary>
        public Translations(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(Translations).Assembly, "NE107.TextTable", new string[4] { "StatusServiceName", "CategoryId", "GroupId", "EventId" })
        {
        }

        public ITextResource StatusServiceName
        {
            get
            {
                // The field is read once into a local so that the null check and the return use
                // the same value.
                ITextResource textResource = this.statusServiceName;
                if (textResource == null)
                {
                    // If CreateResource returns null, the field stays null and the next read calls
                    // it again; the other getters follow the same pattern.
                    this.statusServiceName = textResource = this.CreateResource("StatusServiceName");
                }
                return textResource;
            }
        }

        public ITextResource CategoryId
        {
            get
            {
                ITextResource textResource = this.categoryId;
                if (textResource == null)
                {
                    this.categoryId = textResource = this.CreateResource("CategoryId");
                }
                return textResource;
            }
        }

        public ITextResource GroupId
        {
            get
            {
                ITextResource textResource = this.groupId;
                if (textResource == null)
                {
                    this.groupId = textResource = this.CreateResource("GroupId");
                }
                return textResource;
            }
        }

        public ITextResource EventId
        {
            get
            {
                ITextResource textResource = this.eventId;
                if (textResource == null)
                {
                    this.eventId = textResource = this.CreateResource("EventId");
                }
                return textResource;
            }
        }

        public ITextResource EventName
        {
            get
            {
                ITextResource textResource = this.eventName;
                if (textResource == null)
                {
                    this.eventName = textResource = this.CreateResource("EventName");
                }
                return textResource;
            }
        }
    }
}
