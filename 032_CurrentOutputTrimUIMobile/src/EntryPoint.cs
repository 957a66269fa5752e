/*
 * Starts the plugin by monitoring communication with the calibration service, loading this
 * plugin's localized texts and navigating to a main view built from them.
 */
namespace CurrentOutputTrim.UI.Mobile
{
	using CurrentOutputTrim.Service.Contract.ServiceModel;
	using CurrentOutputTrim.UI.Mobile.Internationalization;
	using CurrentOutputTrim.UI.Mobile.ViewModels;
	using CurrentOutputTrim.UI.Mobile.Views;
	using HMI.Controls.Mobile.Navigation;
	using System.Threading.Tasks;


	/// <summary>
	/// EntryPoint
	/// </summary>
	public class EntryPoint : MobilePlugin
	{
		/// <summary>Called when [started].</summary>
		protected override async Task OnStarted()
		{
			MonitorServiceCommunication<ICurrentOutputTrimingCalibrationService>();

			var resManager = this.Context.TextResourceManager;

			var resMainView = resManager.CurrentOutputTrimUIMobileTexts();

			// The texts are loaded before the view model is built because its constructor takes
			// them, along with this plugin.
			var initialView = new MainView(new MainViewModel(this, resMainView));

			await base.NavigateToAsync(initialView, false);
		}
	}
}
