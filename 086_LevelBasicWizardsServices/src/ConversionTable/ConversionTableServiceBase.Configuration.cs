/*
 * Cancelling the conversion-table configuration clears the arguments of pages that carry them,
 * resets the modified, page-valid and device-connected flags and the imported-status value to 0,
 * then reports success. Initialization marks the table as not loaded, configures each page with
 * the service manager from the IoC container, then publishes the wizard-availability change.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using BasicWizardService.Contract;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;

using Google.Protobuf;

using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using HMI.Core.Utils;

using Level.ImportExport;

using LevelBasicWizards.Services.ConversionTable.GDC;

using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

namespace LevelBasicWizards.Services.ConversionTable
{
    internal abstract partial class ConversionTableServiceBase<T> : Service<T>, IConversionTableService, IRecordingBlockProvider, ILegacyDataBlockProvider, ISnapshotProvider
        where T : class, IConversionTableContract
    {
        /// <summary>
        /// Completes synchronously and always returns a successful result carrying true.
        /// </summary>
        public virtual Task<OperationResult<bool>> CancelConfiguration()
        {
            ResetPageArguments();

            IsTableModified = false;
            IsPageValid = false;
            IsDeviceConnected = false;

            this.Contract.TableImportedStatus.Value = 0;

            return Task.FromResult(new OperationResult<bool>(RequestStatus.Success, true));
        }

        /// <summary>
        /// OfType filters to PageContractWithArguments, so pages without arguments are skipped.
        /// </summary>
        private void ResetPageArguments()
        {
            foreach (var page in Pages.OfType<PageContractWithArguments>())
            {
                page.ResetArguments();
            }
        }

        public virtual void InitializeServiceConfiguration()
        {
            IsTableLoaded = false;
            foreach (var page in Pages)
            {
                // The service manager is resolved again from this service's container on every
                // loop pass.
                page.SetPageSpecificConfiguration((IServiceManager)this.Context.IoCContainer.Resolve(typeof(IServiceManager), null));
            }

            // Runs only after every page has been configured.
            PublishWizardAvailableChanged();
        }
    }
}
