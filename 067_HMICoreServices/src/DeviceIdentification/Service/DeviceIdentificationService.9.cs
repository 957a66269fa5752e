using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using System.Threading;

using Common.Interface;
using Common.Interface.Language;
using Common.Trace;
using Common.Utility.IoC;

using HMI.Core.Contract;
using HMI.Base.Communication;

using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.DeviceAccess.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;

using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Base.Contract.Controls.ResourceLocators.AttentionMessageBox;

using DMI;
using DMI.MMI;
using HMI.Core.Services.Events.General;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.Licensing;
using HMI.Core.Services.Events.NE107;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    internal partial class DeviceIdentificationService : HMI.Core.Services.Service<IDeviceIdentificationServiceContract>, IDeviceIdentificationService, IReportHeaderProvider, IRecordingBlockProvider
    {
        /// <summary>
        /// Switches the squawk on, calls squawkStarted once that write has finished, whatever its
        /// status, and then switches the squawk off after autoSquawkDuration. Only the switch-off
        /// step decides the returned result.
        /// </summary>
        async private System.Threading.Tasks.Task<bool> CalculateLoginHistoryAsync(TimeSpan autoSquawkDuration, Action squawkStarted)
        {
            // This is held in a field only while the call runs. Cancelling it ends the wait early,
            // and the squawk is then switched off at once.
            this.ctsAutoSquawkCancellation = new CancellationTokenSource();
            try
            {
                // The ContinueWith chain yields Task<Task<bool>>. This await unwraps the outer
                // task, and the await below waits for the switch-off write itself.
                var disableSquawkTask = await this.CalculateSquawkAsync().
                    ContinueWith((calculateSquawkTask) => squawkStarted()).
                    ContinueWith((continuationTask) => this.DisableSquawkAsync(autoSquawkDuration, this.ctsAutoSquawkCancellation.Token));

                return await disableSquawkTask;
            }
            finally
            {
                // This runs even on an exception, so the field is cleared when the call ends.
                this.ctsAutoSquawkCancellation.Dispose();
                this.ctsAutoSquawkCancellation = null;
            }
        }

        async private System.Threading.Tasks.Task<bool> CalculateSquawkAsync()
        {
            // With auto-squawk, the device receives the AutoSquawk value instead of SquawkEnabled.
            this.Contract.Squawk.Value = (this.Contract.HasAutoSquawk) ? this.Contract.AutoSquawk : this.Contract.SquawkEnabled;

            var task = this.DeviceCommunication.WriteAsync(new System.Collections.Generic.List<IArgument>() { this.Contract.Squawk }, this.Id, this.ActiveTransactionIds, false).ConfigureAwait(false);
            var status = await task;
            
            if (status != RequestStatus.OK)
                this.Logger.Error("CalculateSquawkAsync, Request failed!");

            return status == RequestStatus.OK;
        }

        async private System.Threading.Tasks.Task<bool> DisableSquawkAsync(TimeSpan autoSquawkDuration, CancellationToken cancellationToken)
        {
            // Auto-squawk devices get no timed switch-off, so this reports success without waiting
            // or writing.
            if (this.Contract.HasAutoSquawk)
                return true;

            try
            {
                // Cancellation only shortens the wait; the switch-off write below still runs.
                await Task.Delay(autoSquawkDuration, cancellationToken);
            }
            catch (TaskCanceledException)
            {
            }

            this.Contract.Squawk.Value = this.Contract.SquawkDisabled;

            var task = this.DeviceCommunication.WriteAsync(new System.Collections.Generic.List<IArgument>() { this.Contract.Squawk }, this.Id, this.ActiveTransactionIds, false).ConfigureAwait(false);
            var requestStatus = await task;
            bool success = (requestStatus == RequestStatus.OK);
            if (success == false)
            {
                this.Logger.Error("Failed to write squawk argument to backend");
            }

            return success;
        }

    }
}
