using System.Collections.Generic;
using System.Threading.Tasks;

using BasicWizardService.Contract.Hmi;

using HMI.Core.Services;
using HMI.Core.Utils;

namespace BasicWizardService.Contract.ServiceModel
{
	/// <summary>
	/// Interface to the Basic Wizard Service
	/// </summary>
	public interface IBasicWizardService : IService
	{
		/// <summary>
		/// Settable after construction. The service's dialogs, progress display, page-selection
		/// callback and notifications all go through whichever IUserInteraction is assigned here.
		/// </summary>
		IUserInteraction UserInteraction { get; set; }

		/// <summary>
		/// Initializes the attributes in Services where the settings path isn't ready at the module registration.
		/// </summary>
		void InitializeServiceConfiguration();

		/// <summary>
		/// Gets the pages of the services.
		/// </summary>
		IList<PageContract> Pages { get; }

		/// <summary>
		/// Called when the wizard is closing
		/// </summary>
		Task WizardClosing();

		/// <summary>
		/// Device specific configuration finishing
		/// </summary>
		Task ApplyConfiguration();

		/// <summary>
		/// Device specific configuration reading
		/// </summary>
		Task<OperationResult<bool>> ReadConfiguration();

		/// <summary>
		/// Device specific configuration cancelling
		/// </summary>
		Task<OperationResult<bool>> CancelConfiguration();

		/// <summary>
		/// Device specific configuration finishing
		/// </summary>
		Task<OperationResult<bool>> FinishConfiguration();

		/// <summary>
		/// Takes the same old page, new page and direction as PageChanging. The result here carries
		/// a PageContract rather than a bool.
		/// </summary>
		Task<OperationResult<PageContract>> PageChanged(PageContract oldPage, PageContract newPage, bool moveForward);

		/// <summary>
		/// Returns the next page to show
		/// </summary>
		/// <param name="currentPage">
		/// The current page that the user is on. 
		/// </param>
		/// <returns>
		/// The next wizard page to show. 
		/// </returns>
		/// <remarks>
		/// Contract: This function is called by the GUI each time the "Next" button
		/// gets pressed.
		/// </remarks>
		Task<OperationResult<PageContract>> GetNextPage(PageContract currentPage);

		/// <summary>
		/// Returns the previous page to show
		/// </summary>
		/// <param name="currentPage">
		/// The current page that the user is on. 
		/// </param>
		/// <returns>
		/// The previous wizard page to show, if any. 
		/// </returns>
		/// <remarks>
		/// Contract: This function is called by the GUI each time the "Previous" button
		/// gets pressed.
		/// </remarks>
		Task<OperationResult<PageContract>> GetPreviousPage(PageContract currentPage);

		/// <summary>
		/// Checks if forward navigation is enabled.
		/// </summary>
		/// <param name="currentPage">
		/// The current page. 
		/// </param>
		/// <returns>
		/// Forward navigation is enabled
		/// </returns>
		bool IsForwardNavigationEnabled(PageContract currentPage);

		/// <summary>
		/// Check if the page can be navigated to.
		/// </summary>
		/// <param name="currentPage">
		/// The current page that the user wants to navigate to. 
		/// </param>
		/// <returns>
		/// The back button should be shown.
		/// </returns>
		bool IsBackwardNavigationEnabled(PageContract currentPage);

		/// <summary>
		/// Determines if the user is allowed to send data to the device
		/// or if the wizard is in read-only mode
		/// </summary>
		bool IsConfigurationDataReady(PageContract currentPage);

		/// <summary>
		/// Determines when the control should show button for sending data to the device
		/// then the user is allowed to but finish is pressed
		/// </summary>
		bool? AllowUserToSendDataToDevice { get; }

		/// <summary>
		/// moveForward gives the direction of the switch from oldPage to newPage. The result wraps
		/// a bool inside OperationResult, so callers check both the operation outcome and the
		/// value.
		/// </summary>
		Task<OperationResult<bool>> PageChanging(PageContract oldPage, PageContract newPage, bool moveForward);

		/// <summary>
		/// The range of history is bounded by a page contract, not by an index or a count.
		/// </summary>
		IEnumerable<HistoryItem> GetHistoryItems(PageContract untilPageContract);

		/// <summary>
		/// Evaluate if the wizard is available in the current environment
		/// </summary>
		/// <returns><c>false</c> if the wizard is not supposed to be opened for this device or due to project/application limitations</returns>
		bool IsWizardAvailable();
	}
}
