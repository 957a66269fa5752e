/*
 * Supplies localized texts for the mobile device identification screens. The table is built from
 * this assembly, a resource name pattern with a {0} slot, and seven language codes. Each text
 * property creates its resource on first read and caches it in a backing field, so later reads
 * return the same object. The extension method builds a new table for a given manager and returns
 * what registering it yields.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using TextResources;
using TextResources.ResourceManager;

namespace DeviceIdentification.UI.Mobile.Internationalization
{
    public class DeviceIdentificationUIMobileTexts(ITextResourceManager textResourceManager) : LocalTextTableBase(textResourceManager, typeof(DeviceIdentificationUIMobileTexts).Assembly, "DeviceIdentification.UI.Mobile.Internationalization.{0}.xml", new string[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
    {
        private ITextResource _SquawkSuccessNotification;
        private ITextResource _SquawkFailNotification;
        private ITextResource _NoResponseReceivedFromDevice;

        // The ??= style pattern means CreateResource runs once per key. A null field triggers
        // creation, and the result is stored before being returned.
        public ITextResource SquawkSuccessNotification => this._SquawkSuccessNotification ?? (this._SquawkSuccessNotification = base.CreateResource("SquawkSuccessNotification"));
        public ITextResource SquawkFailNotification => this._SquawkFailNotification ?? (this._SquawkFailNotification = base.CreateResource("SquawkFailNotification"));
        public ITextResource NoResponseReceivedFromDevice => this._NoResponseReceivedFromDevice ?? (this._NoResponseReceivedFromDevice = base.CreateResource("NoResponseReceivedFromDevice"));
    }

    public static class TextResourceManagerExtensions
    {
        public static DeviceIdentificationUIMobileTexts DeviceIdentificationUIMobileTexts(this ITextResourceManager @this)
        {
            // Every call constructs a fresh table before registering it, so callers should not
            // assume two calls return the same instance.
            return @this.RegisterTextResource(new DeviceIdentificationUIMobileTexts(@this), false);
        }
    }
}
