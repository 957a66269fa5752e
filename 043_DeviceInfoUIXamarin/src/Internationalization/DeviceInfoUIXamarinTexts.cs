/*
 * Provides this plugin's localized text table: it ties XML resource files embedded in this
 * assembly to a text resource manager and exposes each text as a property. Each property builds
 * its ITextResource on first read by passing its own name to CreateResource. It then keeps the
 * resource in a backing field, so later reads return the same object. The view models read the
 * Value of these resources for labels, status text and messages.
 */
using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace DeviceInfo.UI.Xamarin.Internationalization
{
    public class DeviceInfoUIXamarinTexts : LocalTextTableBase
    {
        /// <summary>
        /// The file pattern is built from this class's namespace with doubled braces as an escape.
        /// The string passed on is therefore DeviceInfo.UI.Xamarin.Internationalization.{0}.xml,
        /// with a literal {0} left in it for the base class.
        /// </summary>
        public DeviceInfoUIXamarinTexts(
            ITextResourceManager textResourceManager)
            : base(
                textResourceManager,
                typeof(DeviceInfoUIXamarinTexts).Assembly,
                $"{typeof(DeviceInfoUIXamarinTexts).Namespace}.{{0}}.xml",
                "deu",
                "eng",
                "fra",
                "rus")
        {
        }

        /// <summary>
        /// The lookup key is nameof the property, so renaming a property changes which text it
        /// loads. Adding a text means adding a property and a backing field in this same form.
        /// </summary>
        public ITextResource NamurTextDeviceOk => this._NamurTextDeviceOk ?? (this._NamurTextDeviceOk = CreateResource(nameof(this.NamurTextDeviceOk)));
        private ITextResource _NamurTextDeviceOk;

        public ITextResource LblDeviceStatus => this._LblDeviceStatus ?? (this._LblDeviceStatus = CreateResource(nameof(this.LblDeviceStatus)));
        private ITextResource _LblDeviceStatus;

        public ITextResource LblAccessRole => this._LblAccessRole ?? (this._LblAccessRole = CreateResource(nameof(this.LblAccessRole)));
        private ITextResource _LblAccessRole;

        public ITextResource LblDeviceName => this._LblDeviceName ?? (this._LblDeviceName = CreateResource(nameof(this.LblDeviceName)));
        private ITextResource _LblDeviceName;

        public ITextResource LblLastLogin => this._LblLastLogin ?? (this._LblLastLogin = CreateResource(nameof(this.LblLastLogin)));
        private ITextResource _LblLastLogin;

        public ITextResource LblSuccessfulLogins => this._LblSuccessfulLogins ?? (this._LblSuccessfulLogins = CreateResource(nameof(this.LblSuccessfulLogins)));
        private ITextResource _LblSuccessfulLogins;

        public ITextResource LblFailedLogins => this._LblFailedLogins ?? (this._LblFailedLogins = CreateResource(nameof(this.LblFailedLogins)));
        private ITextResource _LblFailedLogins;

        public ITextResource LblCurrent => this._LblCurrent ?? (this._LblCurrent = CreateResource(nameof(this.LblCurrent)));
        private ITextResource _LblCurrent;

        public ITextResource NoLogins => this._NoLogins ?? (this._NoLogins = CreateResource(nameof(this.NoLogins)));
        private ITextResource _NoLogins;

        public ITextResource LoginsReadError => this._LoginsReadError ?? (this._LoginsReadError = CreateResource(nameof(this.LoginsReadError)));
        private ITextResource _LoginsReadError;

        public ITextResource TitleLoginHistory => this._TitleLoginHistory ?? (this._TitleLoginHistory = CreateResource(nameof(this.TitleLoginHistory)));
        private ITextResource _TitleLoginHistory;

        public ITextResource TextMin => this._TextMin ?? (this._TextMin = CreateResource(nameof(this.TextMin)));
        private ITextResource _TextMin;

        public ITextResource TextMax => this._TextMax ?? (this._TextMax = CreateResource(nameof(this.TextMax)));
        private ITextResource _TextMax;

    }
}
