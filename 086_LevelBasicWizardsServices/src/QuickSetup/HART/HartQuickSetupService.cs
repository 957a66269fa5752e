/*
 * Cancels a HART quick setup by resetting the wizard's pages, then reports success as an
 * already-completed task. Adjustment pages reset the service contract's length unit rather than
 * their own arguments.
 */
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using LevelBasicWizards.Services.ConversionTable.GDC;
using LevelBasicWizardsServices.Contracts.QuickSetup;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART;
namespace LevelBasicWizards.Services.QuickSetup.HART
{
	internal partial class HartQuickSetupService : QuickSetupServiceBase<IHartQuickSetupServiceContract>
	{
		public HartQuickSetupService(IContext context) : base(context, ServiceFunctionality.Undefined)
		{
		}

		public override Task<OperationResult<bool>> CancelConfiguration()
		{
			base.Logger.Info(Resources.ResetSettings, "slgfdp", 193);
			// OfType skips any page that is not a PageContractWithArguments, so those pages keep
			// their state.
			foreach (PageContractWithArguments pageContractWithArguments in Enumerable.OfType<PageContractWithArguments>(this.Pages))
			{
				AdjustmentPageContract adjustmentPageContract = pageContractWithArguments as AdjustmentPageContract;
				if (adjustmentPageContract != null)
				{
					// With several adjustment pages, the same contract unit is reset once per
					// page.
					base.Contract.LengthUnit.ResetValue();
				}
				else
				{
					pageContractWithArguments.ResetArguments();
				}
			}
			// Nothing is awaited, so callers always receive Success with true.
			return Task.FromResult<OperationResult<bool>>(new OperationResult<bool>(RequestStatus.Success, true));
		}

		private const int StepCount = 4;
	}
}
