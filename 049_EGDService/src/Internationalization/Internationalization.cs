/*
 * Supplies a service's user-facing strings as text resources drawn from a "translations" table in
 * this assembly, with four suffix variants. Each resource is created on first request and cached
 * for later reads. An extension method on the text resource manager builds the table and hands it
 * to the manager for registration.
 */
using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace EGDService.Internationalization {
    public class Translations   : LocalTextTableBase {
        /// <summary>
        /// The base receives the manager, the assembly holding the table, the table name and the
        /// suffixes -DE, -EN, -FR plus an empty one.
        /// </summary>
        public Translations(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(Translations).Assembly, "translations", new string[] { "", "-DE", "-EN", "-FR", }) {
        }
        /// <summary>
        /// Each property creates its resource on first read through CreateResource, with a key
        /// equal to its own name, then returns the cached instance.
        /// </summary>
        public ITextResource ServiceName { get { return serviceName ?? (serviceName = CreateResource("ServiceName")); } }
        public ITextResource DetectionEnabled { get { return detectionEnabled ?? (detectionEnabled = CreateResource("DetectionEnabled")); } }
        public ITextResource DetectionSensitivity { get { return detectionSensitivity ?? (detectionSensitivity = CreateResource("DetectionSensitivity")); } }
        public ITextResource StatusCategory { get { return statusCategory ?? (statusCategory = CreateResource("StatusCategory")); } }
        public ITextResource Yes { get { return yes ?? (yes = CreateResource("Yes")); } }
        public ITextResource No { get { return no ?? (no = CreateResource("No")); } }
        public ITextResource GasDetectionEnabledReadFail { get { return gasDetectionEnabledReadFail ?? (gasDetectionEnabledReadFail = CreateResource("GasDetectionEnabledReadFail")); } }
        public ITextResource GasDetectionSensitivityReadFail { get { return gasDetectionSensitivityReadFail ?? (gasDetectionSensitivityReadFail = CreateResource("GasDetectionSensitivityReadFail")); } }
        public ITextResource NamurStatusReadFail { get { return namurStatusReadFail ?? (namurStatusReadFail = CreateResource("NamurStatusReadFail")); } }

        /// <summary>
        /// Backing fields stay null until their property is first read.
        /// </summary>
        private ITextResource serviceName;
        private ITextResource detectionEnabled;
        private ITextResource detectionSensitivity;
        private ITextResource statusCategory;
        private ITextResource yes;
        private ITextResource no;
        private ITextResource gasDetectionEnabledReadFail;
        private ITextResource gasDetectionSensitivityReadFail;
        private ITextResource namurStatusReadFail;
    }
    public static class TextResourceManagerExtensions {
        /// <summary>
        /// Each call constructs a new Translations instance, passes it to RegisterTextResource with
        /// false, and returns that call's result.
        /// </summary>
        public static Translations Translations(this ITextResourceManager @this) {
            return @this.RegisterTextResource<Translations>(new Translations(@this), false);
        }
    }
}
