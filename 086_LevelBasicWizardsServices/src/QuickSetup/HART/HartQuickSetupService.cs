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
using TextResources.TextID.Level.BasicWizards;
namespace LevelBasicWizards.Services.QuickSetup.HART
{
	internal partial class HartQuickSetupService : QuickSetupServiceBase<IHartQuickSetupServiceContract>
	{
		/// <summary>
		/// This wizard requests no extra service functionality from the base class.
		/// </summary>
		public HartQuickSetupService(IContext context) : base(context, ServiceFunctionality.None)
		{
		}

		[AsyncStateMachine(typeof(HartQuickSetupService.ProgressScopeAsyncState))]
		public override Task<OperationResult<bool>> ReadConfiguration()
		{
			// Each async entry point builds its state machine by hand: set the owner and inputs,
			// create the builder, mark the state as not started (-1), then Start. Start runs the
			// body synchronously up to its first pending await, so the inputs must be set before
			// it is called.
			HartQuickSetupService.ProgressScopeAsyncState stateMachine = default;
			stateMachine.Builder = AsyncTaskMethodBuilder<OperationResult<bool>>.Create();
			stateMachine.Owner = this;
			stateMachine.State = -1;
			stateMachine.Builder.Start<HartQuickSetupService.ProgressScopeAsyncState>(ref stateMachine);
			// The builder's Task is returned only after Start, so a caller that gets a completed
			// task sees the final result at once.
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(HartQuickSetupService.PrepareWizardState))]
		private Task PrepareWizardAsync()
		{
			// PrepareWizardAsync returns a plain Task; errors are observed only by awaiting it.
			HartQuickSetupService.PrepareWizardState stateMachine = default;
			stateMachine.Owner = this;
			stateMachine.Builder = AsyncTaskMethodBuilder.Create();
			stateMachine.State = -1;
			stateMachine.Builder.Start<HartQuickSetupService.PrepareWizardState>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(HartQuickSetupService.BoolResultBuilderState))]
		public override Task<OperationResult<bool>> FinishConfiguration()
		{
			HartQuickSetupService.BoolResultBuilderState stateMachine = default;
			stateMachine.Owner = this;
			stateMachine.Builder = AsyncTaskMethodBuilder<OperationResult<bool>>.Create();
			stateMachine.State = -1;
			stateMachine.Builder.Start<HartQuickSetupService.BoolResultBuilderState>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		public override Task<OperationResult<bool>> CancelConfiguration()
		{
			base.Logger.Info(Resources.ResetSettings, "slgfdp", 193);
			// Only pages that carry arguments are visited; other page types and null entries are
			// skipped, so an empty or argument-free page list still ends in success.
			foreach (PageContractWithArguments pageContractWithArguments in Enumerable.OfType<PageContractWithArguments>(this.Pages))
			{
				// An adjustment page does not reset its own arguments here; it clears only the
				// contract's length unit, so any other value on that page stays as entered.
				AdjustmentPageContract adjustmentPageContract = pageContractWithArguments as AdjustmentPageContract;
				if (adjustmentPageContract != null)
				{
					// With several adjustment pages this reset runs once per page, so it must be
					// harmless to repeat.
					base.Contract.LengthUnit.ResetValue();
				}
				else
				{
					pageContractWithArguments.ResetArguments();
				}
			}
			// Cancelling always reports success with true; a failing reset inside the loop
			// surfaces as an exception, not as a failed result.
			return Task.FromResult<OperationResult<bool>>(new OperationResult<bool>(RequestStatus.Success, true));
		}

		[AsyncStateMachine(typeof(HartQuickSetupService.VoidOperationStateMachine))]
		public override Task WizardClosing()
		{
			// WizardClosing returns a plain Task, so cleanup failures reach only a caller that
			// awaits it.
			HartQuickSetupService.VoidOperationStateMachine stateMachine = default;
			stateMachine.Owner = this;
			stateMachine.Builder = AsyncTaskMethodBuilder.Create();
			stateMachine.State = -1;
			stateMachine.Builder.Start<HartQuickSetupService.VoidOperationStateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(HartQuickSetupService.PageChangedState))]
		public override Task<OperationResult<PageContract>> PageChanged(PageContract nextPage, PageContract page, bool isForward)
		{
			HartQuickSetupService.PageChangedState stateMachine = default;
			stateMachine.Owner = this;
			// Both pages must be stored before Start because the body may read them in its
			// synchronous first part.
			stateMachine.NextPage = nextPage;
			stateMachine.Page = page;
			stateMachine.Builder = AsyncTaskMethodBuilder<OperationResult<PageContract>>.Create();
			stateMachine.State = -1;
			stateMachine.Builder.Start<HartQuickSetupService.PageChangedState>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(HartQuickSetupService.ApplyConfigurationState))]
		private Task<OperationResult<bool>> ApplyConfigurationAsync()
		{
			HartQuickSetupService.ApplyConfigurationState stateMachine = default;
			stateMachine.Owner = this;
			stateMachine.Builder = AsyncTaskMethodBuilder<OperationResult<bool>>.Create();
			stateMachine.State = -1;
			stateMachine.Builder.Start<HartQuickSetupService.ApplyConfigurationState>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(HartQuickSetupService.FunctionStateCheckStateMachine))]
		private Task<OperationResult<bool>> SaveConfigurationAsync()
		{
			HartQuickSetupService.FunctionStateCheckStateMachine stateMachine = default;
			stateMachine.Owner = this;
			stateMachine.Builder = AsyncTaskMethodBuilder<OperationResult<bool>>.Create();
			stateMachine.State = -1;
			stateMachine.Builder.Start<HartQuickSetupService.FunctionStateCheckStateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(HartQuickSetupService.ReadConfigurationStateMachine))]
		private Task<OperationResult<bool>> ResetSettingsAsync()
		{
			HartQuickSetupService.ReadConfigurationStateMachine stateMachine = default;
			stateMachine.Owner = this;
			stateMachine.Builder = AsyncTaskMethodBuilder<OperationResult<bool>>.Create();
			stateMachine.State = -1;
			stateMachine.Builder.Start<HartQuickSetupService.ReadConfigurationStateMachine>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		[AsyncStateMachine(typeof(HartQuickSetupService.UpdateSettingsState))]
		private Task<OperationResult<bool>> UpdateSettingsAsync()
		{
			HartQuickSetupService.UpdateSettingsState stateMachine = default;
			stateMachine.Owner = this;
			stateMachine.Builder = AsyncTaskMethodBuilder<OperationResult<bool>>.Create();
			stateMachine.State = -1;
			stateMachine.Builder.Start<HartQuickSetupService.UpdateSettingsState>(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		private const int StepCount = 4;
	}
}
