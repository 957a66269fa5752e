/*
 * Declares a localized text table that looks up its strings from embedded XML resources, passing a
 * name pattern and four language codes to the base class. Each text is exposed as a property that
 * creates its resource on first read and then reuses it. An extension method on the text resource
 * manager builds a table and registers it.
 */
using TextResources;
using TextResources.ResourceManager;

namespace DeviceIdentification.UI.Xamarin.Internationalization
{
    public class DeviceIdentificationUIXamarinTexts : LocalTextTableBase
    {
        public DeviceIdentificationUIXamarinTexts(ITextResourceManager textResourceManager)
             : base(
                textResourceManager,
                typeof(DeviceIdentificationUIXamarinTexts).Assembly,
                "DeviceIdentification.UI.Xamarin.Internationalization.{0}.xml",
                new[] 
                { 
                    "deu", 
                    "eng", 
                    "fra", 
                    "rus" 
                })
        {
        }

        private ITextResource _SquawkSuccessNotification;
        public ITextResource SquawkSuccessNotification
        {
            get
            {
                // The first read calls CreateResource and caches the result. Later reads return
                // the cached object, though a null result would be looked up again on the next
                // read.
                return _SquawkSuccessNotification ?? (_SquawkSuccessNotification = CreateResource("SquawkSuccessNotification"));
            }
        }

        private ITextResource _SquawkFailNotification;
        public ITextResource SquawkFailNotification
        {
            get
            {
                return _SquawkFailNotification ?? (_SquawkFailNotification = CreateResource("SquawkFailNotification"));
            }
        }
    }

    public static class TextResourceManagerExtensions
    {
        public static DeviceIdentificationUIXamarinTexts DeviceIdentificationUIXamarinTexts(this ITextResourceManager @this)
        {
            // Each call constructs a new table and returns whatever RegisterTextResource hands
            // back for it, with false as the second argument.
            return @this.RegisterTextResource<DeviceIdentificationUIXamarinTexts>(new DeviceIdentificationUIXamarinTexts(@this), false);
        }
    }
}
