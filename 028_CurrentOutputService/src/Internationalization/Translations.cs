/*
 * Supplies localized text resources for a service name and a terminal label. Each resource is
 * created on first access and kept in a field. The base table is given the assembly, the table
 * name and four language codes. An extension method hands a new table to RegisterTextResource and
 * returns what that call gives back.
 */
using TextResources;
using TextResources.ResourceManager;

namespace CurrentOutputService.Internationalization
{
    public class Translations : LocalTextTableBase
    {
        private ITextResource serviceName;

        /// <summary>
        /// Built on first read from the property name, then reused from the field on later reads.
        /// </summary>
        public ITextResource ServiceName => serviceName ??
                                            (serviceName =
                                                CreateResource(nameof(ServiceName)));

        private ITextResource terminal;

        public ITextResource Terminal => terminal ??
                                            (terminal =
                                                CreateResource(nameof(Terminal)));

        public Translations(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(Translations).Assembly, nameof(Translations),
                new [] { "en",  "de",  "cs",  "fr" })
        {
        }
    }

    public static class TextResourceManagerExtensions
    {
        public static Translations Translations(this ITextResourceManager @this)
        {
            return @this.RegisterTextResource<Translations>(new Translations(@this), false);
        }
    }
}
