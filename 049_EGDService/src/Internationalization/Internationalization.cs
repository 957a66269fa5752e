using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace EGDService.Internationalization {
    /// <summary>
    /// Table of translated texts for this service, read from the assembly's "translations"
    /// resources; the suffix array lists the default file ("") first, then -DE, -EN and -FR.
    /// </summary>
    public class Translations   : LocalTextTableBase {
        public Translations(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(Translations).Assembly, "translations", new string[] { "", "-DE", "-EN", "-FR", }) {
        }
        /// <summary>
        /// Each getter creates its resource on first access and caches it in its field; the key
        /// string must match the resource name exactly. Without locking, two threads can each
        /// create one, and the last write wins.
        /// </summary>
        public ITextResource ServiceName { get { return pbb ?? (pbb = CreateResource("ServiceName")); } }
        public ITextResource DetectionEnabled { get { return pbc ?? (pbc = CreateResource("DetectionEnabled")); } }
        public ITextResource DetectionSensitivity { get { return pbd ?? (pbd = CreateResource("DetectionSensitivity")); } }
        public ITextResource StatusCategory { get { return pbe ?? (pbe = CreateResource("StatusCategory")); } }
        public ITextResource Yes { get { return pbf ?? (pbf = CreateResource("Yes")); } }
        public ITextResource No { get { return pbg ?? (pbg = CreateResource("No")); } }
        public ITextResource GasDetectionEnabledReadFail { get { return pbh ?? (pbh = CreateResource("GasDetectionEnabledReadFail")); } }
        public ITextResource GasDetectionSensitivityReadFail { get { return pbi ?? (pbi = CreateResource("GasDetectionSensitivityReadFail")); } }
        public ITextResource NamurStatusReadFail { get { return pbj ?? (pbj = CreateResource("NamurStatusReadFail")); } }

        private ITextResource pbb;
        private ITextResource pbc;
        private ITextResource pbd;
        private ITextResource pbe;
        private ITextResource pbf;
        private ITextResource pbg;
        private ITextResource pbh;
        private ITextResource pbi;
        private ITextResource pbj;
    }
    public static class TextResourceManagerExtensions {
        public static Translations Translations(this ITextResourceManager @this) {
            // A new table is built on every call, and RegisterTextResource decides which instance
            // is returned.
            return @this.RegisterTextResource<Translations>(new Translations(@this), false);
        }
    }
}
