using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace DeviceInfo.UI.Mobile.Internationalization
{
	public class DeviceInfoUIMobileTexts : LocalTextTableBase
	{
		public DeviceInfoUIMobileTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(DeviceInfoUIMobileTexts).Assembly, "DeviceInfo.UI.Mobile.Internationalization.{0}.xml", new[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
		{
		}

		private ITextResource _NamurTextDeviceOk;

		public ITextResource NamurTextDeviceOk => _NamurTextDeviceOk ?? (_NamurTextDeviceOk = CreateResource("NamurTextDeviceOk"));

		private ITextResource _LblDeviceStatus;

		public ITextResource LblDeviceStatus => _LblDeviceStatus ?? (_LblDeviceStatus = CreateResource("LblDeviceStatus"));

		private ITextResource _LblAccessRole;

		public ITextResource LblAccessRole => _LblAccessRole ?? (_LblAccessRole = CreateResource("LblAccessRole"));

		private ITextResource _LblQuickAction;

		public ITextResource LblQuickAction => _LblQuickAction ?? (_LblQuickAction = CreateResource("LblQuickAction"));

		private ITextResource _LblDeviceName;

		public ITextResource LblDeviceName => _LblDeviceName ?? (_LblDeviceName = CreateResource("LblDeviceName"));

		private ITextResource _LblLastLogin;

		public ITextResource LblLastLogin => _LblLastLogin ?? (_LblLastLogin = CreateResource("LblLastLogin"));

		private ITextResource _LblSuccessfulLogins;

		public ITextResource LblSuccessfulLogins => _LblSuccessfulLogins ?? (_LblSuccessfulLogins = CreateResource("LblSuccessfulLogins"));

		private ITextResource _LblFailedLogins;

		public ITextResource LblFailedLogins => _LblFailedLogins ?? (_LblFailedLogins = CreateResource("LblFailedLogins"));

		private ITextResource _LblCurrent;

		public ITextResource LblCurrent => _LblCurrent ?? (_LblCurrent = CreateResource("LblCurrent"));

		private ITextResource _NoLogins;

		public ITextResource NoLogins => _NoLogins ?? (_NoLogins = CreateResource("NoLogins"));

		private ITextResource _LoginsReadError;

		public ITextResource LoginsReadError => _LoginsReadError ?? (_LoginsReadError = CreateResource("LoginsReadError"));

		private ITextResource _TitleLoginHistory;

		public ITextResource TitleLoginHistory => _TitleLoginHistory ?? (_TitleLoginHistory = CreateResource("TitleLoginHistory"));

		private ITextResource _TextMin;

		public ITextResource TextMin => _TextMin ?? (_TextMin = CreateResource("TextMin"));

		private ITextResource _TextMax;

		public ITextResource TextMax => _TextMax ?? (_TextMax = CreateResource("TextMax"));
	}

	public static class TextResourceManagerExtensions
	{
		public static DeviceInfoUIMobileTexts DeviceInfoUIMobileTexts(this ITextResourceManager @this)
		{
			return @this.RegisterTextResource(new DeviceInfoUIMobileTexts(@this), false);
		}
	}
}
