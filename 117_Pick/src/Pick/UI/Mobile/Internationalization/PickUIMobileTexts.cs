/*
 * Provides the mobile pick UI's two localized texts, each created on first use and then cached,
 * and an extension that builds the table and registers it with a resource manager.
 */
using TextResources;
using TextResources.ResourceManager;

namespace Pick.UI.Mobile.Internationalization
{
    public class PickUIMobileTexts : LocalTextTableBase
    {
        /// <summary>
        /// The {0} in the name pattern takes one of the seven language codes, for example eng gives
        /// Pick.UI.Mobile.Internationalization.eng.xml.
        /// </summary>
        public PickUIMobileTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(PickUIMobileTexts).Assembly, "Pick.UI.Mobile.Internationalization.{0}.xml", new string[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
        {

        }

        private ITextResource _DescriptionTextKey;
        public ITextResource DescriptionTextKey
        {
            // The resource is keyed by the property name and created only on first read.
            get => _DescriptionTextKey ?? (_DescriptionTextKey = CreateResource(nameof(DescriptionTextKey)));
        }

        private ITextResource _BrowserButtonTextKey;
        public ITextResource BrowserButtonTextKey
        {
            get => _BrowserButtonTextKey ?? (_BrowserButtonTextKey = CreateResource(nameof(BrowserButtonTextKey)));
        }
    }

    public static class TextResourceManagerExtensions
    {
        public static PickUIMobileTexts PickUIMobileTexts(this ITextResourceManager @this)
        {
            return @this.RegisterTextResource(new PickUIMobileTexts(@this), false);
        }
    }


}
