using HMI.Core;
using HMI.Core.Services;
using HMI.Core.ManufacturerInfo;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.About.ServiceModel;
using HMI.Core.Services.DeviceIdentification;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.Service;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Reporting;
using HMI.Core.Services.WriteLock;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.Utils;
using Logging.Service;
using Resources;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.Services.Measurements;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    internal partial class DeviceIdentificationService : Service<IDeviceIdentificationServiceContract>
                                                       , IDeviceIdentificationService
                                                       , IReportHeaderProvider
                                                       , IRecordingBlockProvider
    {
        /// <summary>
        /// Report header for the connected device. Returns (false, null) only on cancellation;
        /// failed reads of tag, serial number or about data are logged and leave those fields
        /// unset, still returning true.
        /// </summary>
        public async Task<(bool, ReportHeaderProviderData)> GetHeaderDataAsync(CancellationToken token)
        {
            var data = new ReportHeaderProviderData();

            var metaInfo = await GetMetaInfo();
            // Cancellation is checked between awaits only, so a pending read is never interrupted;
            // it is just discarded.
            if (token.IsCancellationRequested) return (false, null);

            data.DeviceName = metaInfo.Name;

            var (deviceTagSuccess, deviceTag) = await ReadDeviceTag();
            if (deviceTagSuccess)
            {
                data.DeviceTag = deviceTag;
            }
            else
            {
                Logger.Error(Strings.DeviceIdentificationService_Error_ReadDeviceTag, null);
            }

            if (token.IsCancellationRequested) return (false, null);
            var (serialNumberSuccess, serialNumber) = await ReadSerialNumber();
            
            // An empty serial number counts as a failure, so the header never shows a blank
            // serial.
            if (serialNumberSuccess && !string.IsNullOrEmpty(serialNumber))
            {
                data.DeviceSerialNumber = serialNumber;
            }
            else
            {
                Logger.Error(Strings.DeviceIdentificationService_Error_ReadSerialNumber, null);
            }

            data.DeviceImage = metaInfo.Image;
            
            // Null when no device type is current, leaving the DTM type empty.
            data.DtmType = CurrentDeviceType?.Name.Value;

            if (token.IsCancellationRequested)
            {
                return (false, null);
            }

            try
            {
                // The about service is released at the end of the using block, so all three values
                // are copied inside it.
                using (ServiceManager.Get<IAboutService>(out var aboutService))
                {
                    data.ApplicationName = aboutService.ApplicationName.Value;
                    data.CompanyUrl = aboutService.ManufacturerInfo.Url;
                    data.CompanyLogo = aboutService.CompanyLogo;
                }
            }
            catch (ServiceManagerException e)
            {
                Logger.Error(Strings.DeviceIdentificationService_Error_AboutDataNotRetrievable, e);
            }

            return (true, data);
        }

        /// <summary>
        /// Each section is a two-string row of label and value. The whole report fails only when
        /// the info items cannot be read; a missing write lock service just omits the access role
        /// row.
        /// </summary>
        public async Task<(bool, ReportContentProviderData)> GetContentDataAsync(CancellationToken token)
        {
            // The token is never checked here, so this method runs to completion even after
            // cancellation.
            var sections = new List<List<string>>();

            var metaInfo = await GetMetaInfo();
            sections.Add(new List<string>()
            {
                Texts.DeviceIdentificationService_DeviceName.Value,
                metaInfo.Name
            });

            try
            {
                using (ServiceManager.Get<IWriteLockStatusService>(out var writeLockStatusService))
                {
                    var (lockResult, accessRoleInfo) = await writeLockStatusService.GetCurrentAccessRoleInfo();
                    // On failure the access role row is left out silently, with no log entry.
                    if (lockResult.IsSuccess)
                    {
                        sections.Add(new List<string>()
                        {
                            Texts.DeviceIdentificationService_AccessRole.Value,
                            GetLocalizedAccessRole(accessRoleInfo.Role)
                        });
                    }
                }
            }
            catch (ServiceManagerException e)
            {
                Logger.Error(Strings.DeviceIdentification_Error_WriteLockServiceNotAvailable, e);
            }

            var (infoItemResult, infoItems) = await ReadInfo();
            if (infoItemResult.IsSuccess)
            {
                foreach (var infoItem in infoItems)
                {
                    sections.Add(new List<string>{infoItem.Name.Value, infoItem.Value});
                }

                return (true, new ReportContentProviderData(sections));
            }

            return (false, null);
        }

        /// <summary>
        /// While available, the serial number is read from the device even if the read fails, so
        /// the result may be null or empty. Otherwise the value held by the contract is returned.
        /// </summary>
        public async Task<string> GetSerialNumberAsync()
        {
            if (IsAvailable)
            {
                var (InfoSuccess, SerialNumberInfo) = await ReadSerialNumber();
                return SerialNumberInfo;
            }
            else
            {
                return this.Contract.SerialNumber.Value;
            }
        }
    }
}
