/*
 * Writes the conversion table type to the device, reads the output PV, conversion unit and length
 * unit, and resets wizard state on closing. Every device call passes this service's Id and
 * ActiveTransactionIds. Each read fills the matching contract parameter, which the unit readers
 * then return.
 */
namespace LevelBasicWizards.Services.ConversionTable
{
    using System.Linq;
    using System.Threading.Tasks;

    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;

    using LevelBasicWizardsServices.Contracts.ConversionTable;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.HmiCommon;

    using TextResources;

    internal abstract partial class ConversionTableServiceBase<T>
    {
        /// <inheritdoc />
        public async Task<OperationResult> SetConversionTableType(ConversionTableType tableType)
        {
            // The enum is mapped back to the contract's raw value first, because the write sends
            // the contract parameter itself.
            this.Contract.ConversionTableType.Value = this.Contract.ReverseMapConversionTableType(tableType);
            var requestStatus = await this.DeviceCommunication.WriteAsync(new[] { this.Contract.ConversionTableType }, this.Id, this.ActiveTransactionIds);
            if (requestStatus == RequestStatus.Success)
            {
                return OperationResult.Success();
            }

            // Any status other than Success yields a failure with no text resource.
            return OperationResult.Failure((ITextResource)null);
        }

        protected virtual async Task ReadCurrentOutputPV()
        {
            await this.DeviceCommunication.ReadAsync(new[] { this.Contract.OutputFunctionPv }, -1, this.Id, this.ActiveTransactionIds);
        }

        public virtual async Task<OperationResult<int>> ReadConversionUnit()
        {
            var requestStatus = await this.DeviceCommunication.ReadAsync(new[] { this.Contract.ConversionUnit }, -1, this.Id, this.ActiveTransactionIds);
            // The value is taken from the contract whatever the status, so after a failed read it
            // is whatever the parameter held before.
            return new OperationResult<int>(requestStatus, this.Contract.ConversionUnit.Value);
        }

        public virtual async Task<OperationResult<int>> ReadLengthUnit()
        {
            var requestStatus = await this.DeviceCommunication.ReadAsync(new[] { this.Contract.LengthUnit }, -1, this.Id, this.ActiveTransactionIds);
            return new OperationResult<int>(requestStatus, this.Contract.LengthUnit.Value);
        }

        private async Task UpdateDependencies()
        {
            await Task.CompletedTask;
        }

        public virtual async Task WizardClosing()
        {
            var hasTablePage = this.Pages.ToList().Any(p => p is TablePageContract);

            if (hasTablePage)
            {
                // Page arguments are reset only when a table page exists and TableImportedStatus
                // is still zero.
                if (this.Contract.TableImportedStatus.Value == 0)
                {
                    this.ResetPageArguments();
                }
            }

            // The cast throws InvalidCastException if the page is not a
            // ConversionTablePageContract.
            var conversionPage = this.GetConversionPageContract();
            ((ConversionTablePageContract)conversionPage).ConversionTableContext.Table.Clear();
            conversionPage.ConfigurationFilePath = string.Empty;
            conversionPage.ShouldSpinnerBeVisible = false;
            this.IsPageValid = false;
            this.IsTableModified = false;
            this.IsDeviceConnected = false;
            // This reset must follow the check above; clearing it earlier would make every close
            // with a table page reset the page arguments.
            this.Contract.TableImportedStatus.Value = 0;

            await Task.CompletedTask;
        }
    }
}
