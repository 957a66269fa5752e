using TextResources.ResourceManager;
using TextResources;



namespace ChangeLogService.Internationalization
{
    /// <summary>
    /// Holds all translation keys used by the change log service
    /// and methods to instantiate a TextResource that contains
    /// all translation keys.
    /// </summary>
    public class Translations : LocalTextTableBase
    {
        public Translations(ITextResourceManager textResourceManager)
            :base(textResourceManager, typeof(Translations).Assembly, "ChangeLog", new string[]{"en", "de", "fr", "ru"})
        { }

        ITextResource _ServiceName;
        public ITextResource ServiceName
        {
            get { return _ServiceName ?? (_ServiceName = CreateResource("ServiceName")); }
        }

        ITextResource _Timestamp;
        public ITextResource Timestamp
        {
            get { return _Timestamp ?? (_Timestamp = CreateResource("Timestamp")); }
        }

        ITextResource _CRC;
        public ITextResource CRC
        {
            get { return _CRC ?? (_CRC = CreateResource("CRC")); }
        }
    }


    

    public static class TextResourceManagerExtensions
    {
        public static Translations Translations(this ITextResourceManager @this)
        {
            var translations = new Translations(@this);
            return @this.RegisterTextResource(translations, false);
        }
    }
}
