/*
 * Wraps device reads and writes for the HART quick setup wizard. Each helper takes arguments from
 * the contract and passes them to DeviceCommunication with the service Id and its active
 * transaction ids. The returned RequestStatus is then turned into a result or passed back as it
 * is.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART;
using TextResources;

#nullable disable
namespace LevelBasicWizards.Services.QuickSetup.HART;

internal partial class HartQuickSetupService : QuickSetupServiceBase<IHartQuickSetupServiceContract>
{
  private async Task<OperationResult> ReadCurrentOutputParametersAsync()
  {
    // Only Success counts; any other status gives a failure with no message text.
    RequestStatus status = await this.DeviceCommunication.ReadAsync(this.Contract.GetCurrentOutputParameters(), -1, this.Id, this.ActiveTransactionIds, false);
    if (status != RequestStatus.Success)
      return OperationResult.Failure((ITextResource)null);
    return OperationResult.Success();
  }

  private async Task<RequestStatus> ReadDeviceFunctionsAsync()
  {
    return await this.DeviceCommunication.ReadAsync(this.Contract.GetDeviceFunctions(), -1, this.Id, this.ActiveTransactionIds, false);
  }

  private async Task ReadSummaryLengthUnitAsync()
  {
    // Reads only the summary length unit, and the status is discarded, so callers cannot see a
    // failed read.
    IEnumerable<IArgument> arguments = new IArgument[] { this.Contract.SummaryLengthUnit };
    await this.DeviceCommunication.ReadAsync(arguments, -1, this.Id, this.ActiveTransactionIds, false);
  }

  private async Task<OperationResult<bool>> WriteMaterialTypeSettingsAsync()
  {
    IEnumerable<IArgument> arguments = this.Contract.SetAndGetParameters(ParametersSet.TankParameters);
    RequestStatus writeStatus = await this.DeviceCommunication.WriteAsync(arguments, this.Id, this.ActiveTransactionIds);
    // The read-back runs even when the write failed; its status is ignored and the result carries
    // only the write status.
    await this.DeviceCommunication.ReadAsync(arguments, -1, this.Id, this.ActiveTransactionIds, false);
    return new OperationResult<bool>(writeStatus, true);
  }

  public override async Task WizardClosing()
  {
    await base.WizardClosing();
  }

  private async Task<OperationResult<bool>> WritePollAddressAsync()
  {
    IEnumerable<IArgument> arguments = this.Contract.SetAndGetParameters(ParametersSet.AdditionalParameters);
    RequestStatus writeStatus = await this.DeviceCommunication.WriteAsync(arguments, this.Id, this.ActiveTransactionIds);
    // Any status other than Success, not just Failure, is reported as Failure with false.
    if (writeStatus != RequestStatus.Success)
      return new OperationResult<bool>(RequestStatus.Failure, false);
    return new OperationResult<bool>(RequestStatus.Success, true);
  }
}
