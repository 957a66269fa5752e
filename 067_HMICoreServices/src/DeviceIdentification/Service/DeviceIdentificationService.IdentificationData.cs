/*
 * Reads device identification values through the device communication layer and turns them into
 * result objects for callers. Both public methods issue one read request for a set of contract
 * arguments. Only when that read succeeds do they copy the values back out of those same
 * arguments; otherwise they log and return a null or empty payload. The hardware path falls back
 * to a serial number derived from device meta information when the device reports none and its
 * electronic revision is not deprecated.
 */
using DeviceMetaInfo.Interfaces;
using DeviceMetaInfo;
using System.Runtime.CompilerServices;
using HMI.Core.Compat;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Events.NE107;
using LogLibrary;
using UnitLibrary.Shared.Utils;
using HMI.Core.Services.Reporting;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core.Services.Measurements;
using ReportGenerator.Contracts;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    /// <summary>
    /// Represents a device service that getting identification data of the connected device.
    /// </summary>
    /// <see cref="IDeviceIdentificationService"/>
    internal partial class DeviceIdentificationService : Service<IDeviceIdentificationServiceContract>, IDeviceIdentificationService, IBasicDeviceIdentificationService, IService, IReportHeaderProvider, IRecordingBlockProvider
    {
        #region Public methods
        /// <summary>
        /// Gets identification data for HW(Serial Number, Converter Data..).
        /// </summary>
        /// <returns>A task that represents the asynchronous get identification data operation.</returns>
        public async Task<(bool, HwIdentificationData HwInfoData)> GetHwIdentificationDataAsync()
        {
            // Entries may be null when the contract lacks an argument; nulls are filtered out
            // before the read, and each is accessed with ?. afterwards so a missing argument
            // yields an empty string.
            var argumentsForRead = new IArgument[]
            {
                Contract.ConverterSerial,
                Contract.ElectronicRevision,
                Contract.ERConverterNumber,
                Contract.SerialNumber,
                Contract.CGProductionNumber,
                Contract.CGRawNumber,
                Contract.DataModelVersion,
                Contract.SensorVNumber,
                Contract.ConverterVNumber,
            };

            // The read stores results in the contract arguments themselves, which is why the
            // values are taken from Contract below rather than from the returned status.
            var status =
               await DeviceCommunication.ReadAsync(
                   argumentsForRead.Where(x => x != null),
                   -1,
                   Id,
                   ActiveTransactionIds).ConfigureAwait(true);

            // Any status other than Success gives (false, null), so callers must check the flag
            // before touching the data.
            if (status != RequestStatus.Success)
            {
                this.Logger.Error(
                  oqz.rni(32527),
                  null,
                  oqz.rni(32594),
                  391);

                return (false, null);
            }

            // ConverterSerial is the only value converted with ToString; the others are assigned
            // as they stand. For example, a null SerialNumber argument becomes an empty
            // SerialNumber here.
            var dataToReturn = new HwIdentificationData
            {
                ConverterSerialNumber = Contract.ConverterSerial?.Value.ToString() ?? string.Empty,
                ERConverterNumber = Contract.ERConverterNumber?.Value ?? string.Empty,
                SerialNumber = Contract.SerialNumber?.Value ?? string.Empty,
                CGProductionNumber = Contract.CGProductionNumber?.Value ?? string.Empty,
                CGRawNumber = Contract.CGRawNumber?.Value ?? string.Empty,
                DataModelVersion = Contract.DataModelVersion?.Value ?? string.Empty,
                VConverter = Contract.ConverterVNumber?.Value ?? string.Empty,
                VSensor = Contract.SensorVNumber?.Value ?? string.Empty,
                ElectronicRevision = Contract.ElectronicRevision?.Value ?? string.Empty,
            };

            // If the device returned an empty serial and the revision is not deprecated, meta info
            // is fetched and the component serial replaces it; with a deprecated revision the
            // serial stays empty.
            if (string.IsNullOrEmpty(dataToReturn.SerialNumber) &&
                !this.IsElectronicRevisionDeprecated(dataToReturn.ElectronicRevision))
            {
                var deviceMetaInfo = await this.GetDeviceMetaInfoAsync().ConfigureAwait(true);

                // If no meta info is available, a null device type is passed on.
                dataToReturn.SerialNumber =
                   this.GetDeviceComponentSerialNumber(
                       deviceMetaInfo?.DeviceType);
            }

            return (true, dataToReturn);  // Successful read
        }

        /// <summary>
        /// Gets identification data for NE107(Device Status).
        /// </summary>
        /// <returns>A task that represents the asynchronous get identification data operation.</returns>
        public async Task<(OperationResult Result, IEnumerable<InfoItem>)> GetIdentificationDataAsync()
        {
            List<InfoItem> listItem = new List<InfoItem>();

            // Unlike the hardware path, these arguments are passed to the read without null
            // filtering.
            var identificationArguments = this.Contract.IdentificationArguments;

            var status =
                await this.DeviceCommunication.ReadAsync(
                    identificationArguments,
                    -1,
                    this.Id,
                    this.ActiveTransactionIds);

            switch (status)
            {
                case RequestStatus.Success:
                    // Items follow the order of IdentificationArguments, pairing each label with
                    // its display value.
                    foreach (var identificationArgument in identificationArguments)
                    {
                        listItem.Add(new InfoItem()
                        {
                            Name = identificationArgument.Label,
                            Value = identificationArgument.DisplayValue,
                        });
                    }

                    return (new OperationResult(status), listItem);

                // A wrong password level is logged at debug level rather than as an error, then
                // falls through to the empty result.
                case RequestStatus.WrongPasswordLevel:
                    this.Logger.Debug(
                        oqz.rni(32454),
                        oqz.rni(32383),
                        248,
                        oqz.rni(25075));

                    break;

                default:
                    this.Logger.Error(
                        oqz.rni(25066),
                        null,
                        oqz.rni(32383),
                        251);

                    break;
            }

            // The actual status is still returned, so callers can tell a password-level failure
            // from other failures.
            return (new OperationResult(status), Enumerable.Empty<InfoItem>());
        }
        #endregion Public methods

        #region Private Methods
        /// <summary>
        /// Gets the serial number of the device.
        /// </summary>
        /// <returns>A task that represents the asynchronous read operation and contains the success flag and the serial number.</returns>
        internal async Task<(bool Success, string SerialNumber)> ReadSerialNumberAsync()
        {
            // The success flag and value from ReadArgumentValueAsync are returned unchanged.
            return await this.ReadArgumentValueAsync(this.Contract.SerialNumber);
        }
        #endregion
    }
}
