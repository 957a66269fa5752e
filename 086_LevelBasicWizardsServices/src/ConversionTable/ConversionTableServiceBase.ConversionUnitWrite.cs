namespace LevelBasicWizards.Services.ConversionTable
{
  using System.Threading.Tasks;

  using BasicWizardService.Contract.ServiceModel;

  using HMI.Core.DeviceAccess;
  using HMI.Core.Services;
  using HMI.Core.Services.Measurements;
  using HMI.Core.Utils;

  using Level.ImportExport;

  using LevelBasicWizardsServices.Contracts.ConversionTable;
  using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

  internal abstract partial class ConversionTableServiceBase<T> : Service<T>, IConversionTableService, IBasicWizardService, IService, IRecordingBlockProvider, ILegacyDataBlockProvider, ISnapshotProvider where T : class, IConversionTableContract
  {
    
    /// <summary>
    /// Executes the set conversion unit operation.
    /// </summary>
    /// <param name="selectedOption"> The conversion option to set.</param>
    /// <returns>The operation result.</returns>
    public async Task<OperationResult> ExecuteSetConversionUnitOperationAsync(int selectedOption)
    {
      // Execute the set conversion unit device operation
      this.Contract.ConversionUnit.Value = selectedOption;
      // The unit is stored on the contract parameter before the write, because the write sends the
      // parameter objects themselves. The contract therefore keeps the new unit even when the
      // write fails.
      var requestStatus = await this.DeviceCommunication.WriteAsync(
                                             new[] { this.Contract.ConversionUnit },
                                             this.Id,
                                             this.ActiveTransactionIds,
                                             false);

      // Evaluate whether the device operation was successful or not
      if (requestStatus != RequestStatus.Success)
      {
        // Any status other than Success counts as failure, so callers can't tell one failed status
        // from another.
        return OperationResult.Failure();
      }

      // Success here means only that the device accepted the write. The value is not read back to
      // confirm it.
      return OperationResult.Success();
    }
  }
}
