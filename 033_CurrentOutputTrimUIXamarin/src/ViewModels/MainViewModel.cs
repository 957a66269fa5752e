/*
 * Drives the trim wizard. It builds one page view model for each page contract the calibration
 * service reports, tracks the current page, and exposes next, previous and restart commands. To
 * navigate, it asks the service which contract comes next and then looks up the page that holds
 * that exact contract instance. Before a page is left, staged data is committed or discarded after
 * a popup, or the move is abandoned. Each page change and each access mode change re-raises
 * CanExecuteChanged, because the commands' checks depend on the current page and the access mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using CurrentOutputTrim.Service.Contract.PageContracts;
using CurrentOutputTrim.Service.Contract.ServiceModel;
using CurrentOutputTrim.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Utils;
using Xamarin.CommunityToolkit.ObjectModel;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;


namespace CurrentOutputTrim.UI.Xamarin.ViewModels
{
	public class MainViewModel : MobileViewModel<CurrentOutputTrimUIXamarinTexts>
	{
		/// <summary>
		/// All three commands refuse a second execution while one is still running, and they resume
		/// on the captured context after awaits.
		/// </summary>
		private readonly AsyncCommand gotoNextPage;
		private readonly AsyncCommand gotoPrevPage;
		private readonly AsyncCommand restartWizard;

		/// <summary>
		/// Index of the current page within Pages, set by the CurrentPage setter.
		/// </summary>
		private int position;
		private WizardPageViewModel currentPage;

		public MainViewModel(MobilePlugin plugin, CurrentOutputTrimUIXamarinTexts texts) : base(plugin, texts)
		{
			gotoNextPage = new AsyncCommand(GoToNextPage, CanGoToNextPage, continueOnCapturedContext: true, allowsMultipleExecutions: false);
			gotoPrevPage = new AsyncCommand(GoToPrevPage, CanGoToPrevPage, continueOnCapturedContext: true, allowsMultipleExecutions: false);
			restartWizard = new AsyncCommand(RestartWizard, CanRestartWizard, continueOnCapturedContext: true, allowsMultipleExecutions: false);
			// ToArray runs the lazy iterator once, so each page view model exists exactly once and
			// the reference comparisons in CurrentPage and ChangePage stay valid; First throws if
			// no page of a known contract type was built.
			Pages = BuildWizardPages().ToArray();
			ChangePage(Pages.First().PageContract);

		}

		#region Toolbar
		protected override void SetupToolbar()
		{
			ToolbarConfig.NavigationItem = NavigationItemType.AutoNavigation;
		}

		#endregion

		#region Pages

		private IEnumerable<WizardPageViewModel> BuildWizardPages()
		{
			var service = Plugin.GetService<ICurrentOutputTrimingCalibrationService>();
			// The cast throws if the service object does not also implement IBasicWizardService,
			// and contracts of any other type yield no page.
			foreach (var pageContract in ((IBasicWizardService)service).Pages)
			{
				switch (pageContract)
				{
					case InitialPageContract initialContract:
						yield return new InitialViewModel(this, Plugin, Texts, initialContract);
						break;
					case TrimmingLowPageContract lowTrimmingContract:
						yield return new TrimLowViewModel(this, Plugin, Texts, lowTrimmingContract);
						break;
					case TrimmingHighPageContract highTrimmingContract:
						yield return new TrimHighViewModel(this, Plugin, Texts, highTrimmingContract);
						break;
					case TrimmingCompletePageContract trimCompleteContract:
						yield return new TrimCompleteViewModel(this, Plugin, Texts, trimCompleteContract);
						break;
				}
			}
		}

		protected void OnPageChanged(WizardPageViewModel page)
		{
			gotoNextPage.RaiseCanExecuteChanged();
			gotoPrevPage.RaiseCanExecuteChanged();
			restartWizard.RaiseCanExecuteChanged();
		}

		/// <summary>
		/// Returns true only when the user cancels the popup, which tells the caller to abandon
		/// navigation; an empty stage, a completed commit or a discard returns false.
		/// </summary>
		private async Task<bool> HandleStagedDataBeforeNavigation()
		{
			if (Plugin.TransactionStage.IsEmpty)
				return false;

			var (canceled, showInNativeView, rejectChanges) = await ShowUnwrittenDataPopup(Texts.UnwrittenData);
			if (canceled)
				return true;

			// Discarding drops every staged transaction; otherwise the stage is committed before
			// the page changes.
			if (rejectChanges)
				Plugin.TransactionStage.RemoveAll();
			else
				await Plugin.TransactionStage.Commit();

			return false;
		}

		#endregion

		#region Next Page


		public ICommand NextPageCommand { get { return gotoNextPage; } }

		private bool CanGoToNextPage()
		{
			return AccessMode == PluginAccessMode.Normal
				   && Plugin.GetService<ICurrentOutputTrimingCalibrationService>().IsForwardNavigationEnabled(CurrentPage.PageContract);
		}

		private async Task GoToNextPage()
		{
			if (await HandleStagedDataBeforeNavigation())
				return;

			// If the operation fails, the current page is kept; on success, ExtendedStatus is the
			// contract to show.
			var op = await Plugin.GetService<ICurrentOutputTrimingCalibrationService>().GetNextPage(CurrentPage.PageContract);
			if (op.IsSuccess)
				ChangePage(op.ExtendedStatus);
		}

		#endregion

		#region Prev Page
		public ICommand PreviousPageCommand { get { return gotoPrevPage; } }

		private bool CanGoToPrevPage()
		{
			return AccessMode == PluginAccessMode.Normal
				   && Plugin.GetService<ICurrentOutputTrimingCalibrationService>().IsBackwardNavigationEnabled(CurrentPage.PageContract);
		}

		private async Task GoToPrevPage()
		{
			if (await HandleStagedDataBeforeNavigation())
				return;

			var op = await Plugin.GetService<ICurrentOutputTrimingCalibrationService>().GetPreviousPage(CurrentPage.PageContract);
			if (op.IsSuccess)
				ChangePage(op.ExtendedStatus);
		}

		#endregion

		#region Restart
		private bool CanRestartWizard()
		{
			return AccessMode == PluginAccessMode.Normal
				&& CurrentPage != Pages[0];
		}

		public ICommand RestartWizardCommand { get { return restartWizard; } }

		public async Task RestartWizard()
		{
			var popupResult = PopupResult.Ok;
			// On the last page the confirmation is skipped and popupResult stays Ok, so the
			// restart goes ahead at once.
			if (CurrentPage != Pages.Last())
			{
				var popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
				popupResult = await popupService.ShowPopup(new PopupViewModel
				{
					DialogTitle = Texts.ResetConfigurationTitle.Value,
					DialogDescription = Texts.ResetConfigurationQuestion.Value,
					PositiveButtonText = Texts.PositivePopupButton.Value,
					CancelButtonText = Texts.DismissPopupButton.Value,
				});
			}

			if (popupResult == PopupResult.Ok)
			{
				await Plugin.GetService<ICurrentOutputTrimingCalibrationService>().CancelConfiguration();
				Plugin.TransactionStage.RemoveAll();
				ChangePage(Pages.First().PageContract);
			}
		}
		#endregion

		#region Current Page

		public int Position
		{
			get { return position; }
			set
			{
				SetProperty(ref position, value);
			}
		}

		public WizardPageViewModel[] Pages { get; protected set; }

		public WizardPageViewModel CurrentPage
		{
			get { return currentPage; }
			set
			{
				// A null assignment is ignored and leaves the current page as it was.
				if (value != null)
				{
					var currentPage = value;
					var pageIndex = Array.IndexOf(Pages, currentPage);
					// A page that is not in Pages is logged and Position falls back to 0, but it
					// still becomes CurrentPage.
					if (pageIndex == -1)
					{
						Logger.Error(string.Format("Invalid page index: {0}", currentPage));
						pageIndex = 0;
					}

					Position = pageIndex;
					// OnPageAppearing and the toolbar update run before the property change is
					// raised, so bindings see a page that is already prepared; the command refresh
					// comes after the assignment because CanExecute reads CurrentPage.
					currentPage.OnPageAppearing();
					currentPage.UpdateToolbar(this.ToolbarConfig);
					SetProperty(ref this.currentPage, currentPage);
					OnPageChanged(currentPage);
					currentPage.OnPageChanged();
				}
			}
		}

		protected void ChangePage(PageContract pageContract)
		{
			// Matching is by reference, so the service has to return the same contract instances
			// it listed; with no match, First throws InvalidOperationException.
			CurrentPage = Pages.First(p => ReferenceEquals(p.PageContract, pageContract));
		}

		#endregion

		protected override void OnAccessModeChanged(PluginAccessMode accessMode)
		{
			// Every command's CanExecute checks AccessMode, so a mode change has to re-query them.
			gotoNextPage.RaiseCanExecuteChanged();
			gotoPrevPage.RaiseCanExecuteChanged();
			restartWizard.RaiseCanExecuteChanged();
		}
	}
}
