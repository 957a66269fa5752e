/*
 * On start, the plugin monitors communication with the write-lock service, then builds the main
 * view model from itself, that service and the localized texts, wraps it in the main view and
 * navigates to it.
 */
using System;
using System.Threading.Tasks;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Controls.Xamarin.Navigation;
using WriteLockPlugin.UI.Xamarin.Internationalization;
using WriteLockPlugin.UI.Xamarin.ViewModels;
using WriteLockPlugin.UI.Xamarin.Views;

namespace WriteLockPlugin.UI.Xamarin
{
	public class EntryPoint : MobilePlugin
	{
		protected override async Task OnStarted()
		{
			MonitorServiceCommunication<IWriteLockService>();

			viewModel = new MainViewModel(this, GetService<IWriteLockService>(), Context.TextResourceManager.WriteLockPluginUIXamarinTexts());
			var mainView = new MainView(viewModel);
			await NavigateToAsync(mainView, true);
		}

		/// <summary>
		/// Held in a field, so the view model outlives OnStarted.
		/// </summary>
		private MainViewModel viewModel;
	}
}
