/*
 * Reads device identification data over the NE107 channel and turns it into snapshot rows and PDF
 * report tables. Small helpers wrap callback-based NE107.Read calls in tasks, and together with
 * SetCommonProperties they feed the parameter handling built from the first device's
 * configuration. GetSnapshotDataAsync and GetReportContentAsync issue the same sequence of awaited
 * identification reads through deviceIdentificationRequest. When the device type is the Bluetooth
 * adapter, both replace the standard readings with adapter-specific ones. Both format each value
 * as a tab-separated label and value, sanitized with the same options, and both end with the
 * manufacturer access role name taken from the write-lock status service. The snapshot yields flat
 * single-string rows, while the report splits the same rows into identification, firmware and
 * hardware tables.
 */
namespace HMI.Core.Services.DeviceIdentification.Service
{
    using HMI.Base.Communication;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Services.Common.Contract;
    using HMI.Core.Services.Common.Sanitize;
    using HMI.Core.Services.Device.ServiceModel;
    using HMI.Core.Services.DeviceIdentification.Contract;
    using HMI.Core.Services.DeviceIdentification.ServiceModel;
    using HMI.Core.Services.Events.Device;
    using HMI.Core.Services.Events.ExpertMode;
    using HMI.Core.Services.Events.Licensing;
    using HMI.Core.Services.Events.WriteLock;
    using HMI.Core.Services.Internationalization;
    using HMI.Core.Services.Measurements;
    using HMI.Core.Services.Reporting;
    using HMI.Core.Services.Reporting.SnapshotProvider;
    using HMI.Core.Services.WriteLock.ServiceModel;
    using HMI.Core.Services.WriteLock.ServiceModel.Common;
    using HMI.RecordingLib.Check;
    using HMI.RecordingLib.Recording;
    using NE107.Lib;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using TextResources;
    using UnitLibrary.Model;

    internal partial class DeviceIdentificationService : Service<IDeviceIdentificationServiceContract>,
                                                         IDeviceIdentificationService,
                                                         IBasicDeviceIdentificationService,
                                                         IReportHeaderProvider,
                                                         IRecordingBlockProvider
    {
        /// <summary>
        /// Reads the service-functions memory section and reports whether its byte equals 6; the
        /// debug flag is passed through to the read options.
        /// </summary>
        public async Task<bool> InBluetoothReadOnlyMode(bool debug = false)
        {
            // Starts at 0 and is only overwritten by the success callback, so a failed read leaves
            // 0 and the method returns false.
            byte tmpMode = 0;

            await NE107.Read(new ReadMemConfigOptions((int)MemSectionID.MEM_SECTION_SERVICE_FUNCTIONS, debug), value => { tmpMode = value; }, errorCode => { /* Nothing */ }, ServiceName.Value);

            return tmpMode == 6;
        }

        /// <summary>
        /// Turns the callback-based serial number read into a task that completes when either
        /// callback runs; it yields the serial string on success and null on error.
        /// </summary>
        public Task<string> GetSerialNumber()
        {
            var deviceIdentificationTask = new TaskCompletionSource<string>();
            string value = "";

            NE107.Read(new ReadIdentification(ReadIdenificationSelection.Serialnumber),
                       deviceValue => {
                           value = deviceValue;
                           // TrySetResult keeps the first completion, so a later callback cannot
                           // change or fault the returned task.
                           deviceIdentificationTask.TrySetResult(value);
                       },
                       errorCode => { deviceIdentificationTask.TrySetResult(null); }, ServiceName.Value);

            return deviceIdentificationTask.Task;
        }

        /// <summary>
        /// Works like GetSerialNumber but selects the firmware version; an error gives null rather
        /// than an empty string.
        /// </summary>
        public Task<string> GetFirmwareVersion()
        {
            var deviceIdentificationTask = new TaskCompletionSource<string>();
            string value = "";

            NE107.Read(new ReadIdentification(ReadIdenificationSelection.FirmwareVers),
                       deviceValue => {
                           value = deviceValue;
                           deviceIdentificationTask.TrySetResult(value);
                       },
                       errorCode => { deviceIdentificationTask.TrySetResult(null); }, ServiceName.Value);

            return deviceIdentificationTask.Task;
        }

        /// <summary>
        /// Reads all device info entries and pairs them with a status; callers get Success with a
        /// list, or the mapped error status with a null collection.
        /// </summary>
        public Task<(RequestStatus, IEnumerable<InfoItem>)> ReadBleInfo()
        {
            var deviceIdentificationTask = new TaskCompletionSource<(RequestStatus RequestStatus, IEnumerable<InfoItem> IdentificationInfoDtos)>();

            NE107.Read(new ReadIdentification(ReadIdenificationSelection.AllDevInfo),
                       value => {
                           // The received items are copied into a new list, so later changes to
                           // the source collection do not reach the caller.
                           deviceIdentificationTask.SetResult((RequestStatus.Success, new List<InfoItem>(value)));
                       },
                       errorCode => {
                           // The device error code is translated through the requestStatus lookup,
                           // so the code must be a key there.
                           deviceIdentificationTask.SetResult((requestStatus[errorCode], null));
                       }, ServiceName.Value);

            return deviceIdentificationTask.Task;
        }

        /// <summary>
        /// Lazy iterator: the arguments are created only when enumerated, and the three permission
        /// checks run each time their delegate is invoked, not when the argument is built.
        /// </summary>
        private IEnumerable<IArgument> SetCommonProperties()
        {
            // Each check reads a boolean config parameter from the first device's configuration
            // context; with no devices the null-conditional passes a null context to
            // CheckConfigParameter.
            bool CanUpload()
            {
                return CheckConfigParameter<bool>(ConfigParameters.UploadEnabled,
                                                  this.devices.FirstOrDefault()?.ConfigurationContext);
            }

            bool CanEdit()
            {
                return CheckConfigParameter<bool>(ConfigParameters.EditEnabled,
                                                  this.devices.FirstOrDefault()?.ConfigurationContext);
            }

            bool CanDownload()
            {
                return CheckConfigParameter<bool>(ConfigParameters.DownloadEnabled,
                                                  this.devices.FirstOrDefault()?.ConfigurationContext);
            }

            // A predicate that always returns true attaches the argument to every parameter; the
            // method name is passed via nameof so renaming the local function keeps them in step.
            yield return this.CreateArgument(p => true, "CanEdit", nameof(CanEdit), CanEdit);
            yield return this.CreateArgument(p => true, "CanUpload", nameof(CanUpload), CanUpload);
            yield return this.CreateArgument(p => true, "CanDownload", nameof(CanDownload), CanDownload);
            // Attaches the version formatter only to string parameters ending in "Version" that do
            // not start with "Updater"; for example "FirmwareVersion" matches, while
            // "UpdaterVersion" and "SerialNumber" do not. The cast requires the predicate input to
            // be a string.
            yield return this.CreateArgument(p => ((string)p).EndsWith("Version") && !((string)p).StartsWith("Updater"),
                                             "FirmwareVersionFormatter",
                                             nameof(DeviceIdentificationService.AddAdditionalVersionInfo)
                                            );
        }

        /// <summary>
        /// Unlike the formatter predicate above, this test also accepts names starting with
        /// "Updater".
        /// </summary>
        private bool IsVersionParameter(string parameterName)
        {
            return parameterName.EndsWith("Version");
        }

        /// <summary>
        /// Maps only the BtAdapter type to a display name; null or any other type gives an empty
        /// string.
        /// </summary>
        private string GetAdapterTypeName(DeviceMetaInfo.DeviceType? deviceType)
        {
            string typeName = string.Empty;

            if (deviceType.HasValue && deviceType.Value == DeviceMetaInfo.DeviceType.BtAdapter)
            {
                typeName = "Bluetooth Adapter";
            }

            return typeName;
        }

        /// <summary>
        /// Delegates to the shared request object, which every identification read in this class
        /// also goes through.
        /// </summary>
        public override async Task DisableCommunication()
        {
            await this.deviceIdentificationRequest.DisableRequest();
        }

        /// <summary>
        /// Name of the snapshot provider
        /// </summary>
        public override ITextResource SnapshotName => this._txt.DeviceIdentificationService_StandardInfoServiceName;

        /// <summary>
        /// asks the provider if it is able to provide any snapshot data
        /// </summary>
        public override Task<bool> CanProvideSnapshotData()
        {
            // Reports data as available without querying the device; the actual reads and their
            // results happen only in GetSnapshotDataAsync.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Returns one row per entry, each row a single "label&lt;tab&gt;value" string. Example
        /// count: a header, four identification rows and four board rows, then one or two firmware
        /// rows, plus optional connection and access rows, giving 10 to 13 rows.
        /// </summary>
        public override async Task<(bool, IEnumerable<IEnumerable<string>>)> GetSnapshotDataAsync(CancellationToken ct)
        {
            // The same sanitize options are applied to every device string in this method.
            StringSanitizeOptions options =
                StringSanitizeOptions.DefaultBluetooth | StringSanitizeOptions.RemoveLeadingMask;
            ReadIdentification info1 = new ReadIdentification(ReadIdenificationSelection.Devicetype);
            ReadIdentification info2 = new ReadIdentification(ReadIdenificationSelection.Softwarevers);
            ReadIdentification info3 = new ReadIdentification(ReadIdenificationSelection.BoardVersFwVers);
            ReadIdentification info4 = new ReadIdentification(ReadIdenificationSelection.BoardVersHwVers);
            ReadIdentification info5 = new ReadIdentification(ReadIdenificationSelection.Serialnumber);
            ReadIdentification info6 = new ReadIdentification(ReadIdenificationSelection.Connectionmode);
            ReadIdentification info7 = new ReadIdentification(ReadIdenificationSelection.Manufacturer);

            // Reads are awaited one after another in a fixed order, so each request finishes
            // before the next starts.
            var result1 = await this.deviceIdentificationRequest.Read(info1, ServiceName.Value);
            var result2 = await this.deviceIdentificationRequest.Read(info2, ServiceName.Value);
            var result3 = await this.deviceIdentificationRequest.Read(info3, ServiceName.Value);
            var result4 = await this.deviceIdentificationRequest.Read(info4, ServiceName.Value);
            var result5 = await this.deviceIdentificationRequest.Read(info5, ServiceName.Value);
            var result6 = await this.deviceIdentificationRequest.Read(info6, ServiceName.Value);
            var manufacturerInfo = await this.deviceIdentificationRequest.Read(info7, ServiceName.Value);

            // The device type is taken from the standard reading before any adapter replacement
            // below, and the adapter path is chosen by exact comparison with the type's
            // description text.
            string deviceType = ((DeviceMetaInfo.DeviceType)result1.value.Item2).ToDescription();

            // Adapter path: each extra read replaces the matching standard result only if it
            // returned a value with a non-null Item2; otherwise the standard reading is kept as
            // the fallback.
            if (deviceType == "Bluetooth adapter")
            {
                // Ewc2 infos
                ReadIdentification info1B = new ReadIdentification(ReadIdenificationSelection.BleSwVersion);
                var result1B = await this.deviceIdentificationRequest.Read(info1B, ServiceName.Value);
                if (result1B.value != null && result1B.value.Item2 != null)
                {
                    result1 = result1B;
                }

                ReadIdentification info2B = new ReadIdentification(ReadIdenificationSelection.BleDevVersFWVersTPM);
                var result2B = await this.deviceIdentificationRequest.Read(info2B, ServiceName.Value);
                if (result2B.value != null && result2B.value.Item2 != null)
                {
                    result2 = result2B;
                }

                ReadIdentification info3B = new ReadIdentification(ReadIdenificationSelection.BleDevVersFWVersTP);
                var result3B = await this.deviceIdentificationRequest.Read(info3B, ServiceName.Value);
                if (result3B.value != null && result3B.value.Item2 != null)
                {
                    result3 = result3B;
                }

                ReadIdentification info4B = new ReadIdentification(ReadIdenificationSelection.BleDevVersHWVers);
                var result4B = await this.deviceIdentificationRequest.Read(info4B, ServiceName.Value);
                if (result4B.value != null && result4B.value.Item2 != null)
                {
                    result4 = result4B;
                }
            }

            // Manufacturer stays empty when its read failed, and GetUserDeviceName then receives
            // the empty string.
            var values = new List<IEnumerable<string>>();
            var manufacturer = "";
            if (manufacturerInfo.success)
            {
                manufacturer = HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(manufacturerInfo.value.Item2, options);
            }

            // Header row that opens the list before any device values.
            var message = "KENNUNG";
            values.Add(new List<string>() { message });

            // Uses result1 after any adapter replacement, so for adapters the name is built from
            // the adapter software reading.
            message = "Name\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(DeviceIdentificationService.GetUserDeviceName(manufacturer, result1.value.Item2), options);
            values.Add(new List<string>() { message });

            // A missing serial value still produces the row, with an empty value after the tab.
            message = "Seriennummer\t" + (result5.value != null ? HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result5.value.Item2, options) : "");
            values.Add(new List<string>() { message });

            message = "Hersteller\t";
            if (manufacturerInfo.success &&
                manufacturerInfo.value != null && manufacturerInfo.value.Item2 != null)
            {

                message += Sanitize.DeviceString(manufacturerInfo.value.Item2,
                                                                      options);
            }

            values.Add(new List<string>(){message
            });

            // deviceType still reflects the original reading, so adapters get the fixed label even
            // though result1 may now hold the adapter reading.
            message = "Typ\t" + (deviceType == "Bluetooth adapter" ? "Bluetooth Adapter" : HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result1.value.Item2, options));
            values.Add(new List<string>() { message });

            // Board rows use Item2 as the board number and Item3 as the version, for both the
            // hardware and FW results.
            message = "Leiterplattennummer\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result4.value.Item2, options);
            values.Add(new List<string>() { message });

            message = "Hardware Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result4.value.Item3, options);
            values.Add(new List<string>() { message });

            message = "Leiterplattennummer der FW Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result3.value.Item2, options);
            values.Add(new List<string>() { message });

            message = "FW Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result3.value.Item3, options);
            values.Add(new List<string>() { message });

            // With no board number in the firmware reading only the version row is written;
            // otherwise the board number row comes first, so this section adds one or two rows.
            if (result2.value.Item2 == null)
            {
                message = "Firmware Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result2.value.Item3, options);
                values.Add(new List<string>() { message });
            }
            else
            {
                message = "Leiterplattennummer der Firmware Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result2.value.Item2, options);
                values.Add(new List<string>() { message });

                message = "Firmware Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result2.value.Item3, options);
                values.Add(new List<string>() { message });
            }

            // The connection row appears only when a value came back; the raw value is cast to
            // ConnectionType and its description is sanitized.
            if (result6.value != null)
            {
                message = "Anschlussart\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(((ConnectionType)result6.value.Item2).ToDescription(), options);
                values.Add(new List<string>() { message });
            }

            // write access level
            var accessName = this.GetAccessRoleName(HMI.Base.Communication.AccessRole.Manufacturer);
            // The access level row is skipped when the role name is null or empty.
            if (!string.IsNullOrEmpty(accessName))
            {
                message = "Zugriffslevel\t" + accessName;
                values.Add(new List<string>() { message });
            }

            // The success flag is true on every normal return; missing values show up as empty
            // fields or omitted rows instead.
            return (true, values);
        }

        /// <summary>
        /// The file name for the report.
        /// </summary>
        public override ITextResource ReportContentProviderName => this._txt.DeviceIdentificationService_StandardInfoServiceName;

        /// <summary>
        /// Ask the content provider if it has content available, this method should be as fast as possible.
        /// </summary>
        public override Task<bool> CanProvideReportContent()
        {
            // Like CanProvideSnapshotData, this answers at once without contacting the device.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Repeats the snapshot reads and adapter replacement, then places the rows into three
        /// tables instead of a flat list.
        /// </summary>
        public override async Task<(bool, ReportContentProviderData)> GetReportContentAsync()
        {
            StringSanitizeOptions options =
                StringSanitizeOptions.DefaultBluetooth | StringSanitizeOptions.RemoveLeadingMask;
            ReadIdentification info1 = new ReadIdentification(ReadIdenificationSelection.Devicetype);
            ReadIdentification info2 = new ReadIdentification(ReadIdenificationSelection.Softwarevers);
            ReadIdentification info3 = new ReadIdentification(ReadIdenificationSelection.BoardVersFwVers);
            ReadIdentification info4 = new ReadIdentification(ReadIdenificationSelection.BoardVersHwVers);
            ReadIdentification info5 = new ReadIdentification(ReadIdenificationSelection.Serialnumber);
            ReadIdentification info6 = new ReadIdentification(ReadIdenificationSelection.Connectionmode);
            ReadIdentification info7 = new ReadIdentification(ReadIdenificationSelection.Manufacturer);

            var result1 = await this.deviceIdentificationRequest.Read(info1, ServiceName.Value);
            var result2 = await this.deviceIdentificationRequest.Read(info2, ServiceName.Value);
            var result3 = await this.deviceIdentificationRequest.Read(info3, ServiceName.Value);
            var result4 = await this.deviceIdentificationRequest.Read(info4, ServiceName.Value);
            var result5 = await this.deviceIdentificationRequest.Read(info5, ServiceName.Value);
            var result6 = await this.deviceIdentificationRequest.Read(info6, ServiceName.Value);
            var manufacturerInfo = await this.deviceIdentificationRequest.Read(info7, ServiceName.Value);

            // Unlike the snapshot, the adapter check compares the enum from GetDeviceType rather
            // than a description string.
            var deviceType = DeviceIdentificationService.GetDeviceType(result1.value.Item2);

            // Records the adapter decision made from the standard type reading, so the Typ row
            // later is not affected when result1 is replaced.
            bool isBtAdapter = false;

            if (deviceType == DeviceMetaInfo.DeviceType.BtAdapter)
            {
                isBtAdapter = true;

                // Ewc2 infos
                ReadIdentification info1B = new ReadIdentification(ReadIdenificationSelection.BleSwVersion);
                var result1B = await this.deviceIdentificationRequest.Read(info1B, ServiceName.Value);
                if (result1B.value != null && result1B.value.Item2 != null)
                {
                    result1 = result1B;
                }

                ReadIdentification info2B = new ReadIdentification(ReadIdenificationSelection.BleDevVersFWVersTPM);
                var result2B = await this.deviceIdentificationRequest.Read(info2B, ServiceName.Value);
                if (result2B.value != null && result2B.value.Item2 != null)
                {
                    result2 = result2B;
                }

                ReadIdentification info3B = new ReadIdentification(ReadIdenificationSelection.BleDevVersFWVersTP);
                var result3B = await this.deviceIdentificationRequest.Read(info3B, ServiceName.Value);
                if (result3B.value != null && result3B.value.Item2 != null)
                {
                    result3 = result3B;
                }

                ReadIdentification info4B = new ReadIdentification(ReadIdenificationSelection.BleDevVersHWVers);
                var result4B = await this.deviceIdentificationRequest.Read(info4B, ServiceName.Value);
                if (result4B.value != null && result4B.value.Item2 != null)
                {
                    result4 = result4B;
                }
            }

            // The identification table carries its title in the first column and gathers its
            // label-value rows in the second.
            Table identificationTable = new Table { Column1CellValues = new List<string> { _txt.UISnapshotExport_IsResult_IdentificationInfo } };
            // Firmware and hardware rows are collected separately so they can be rendered as their
            // own tables.
            ListOfTables firmwares = new ListOfTables { Columns2CellValues = new List<IEnumerable<string>>() };
            ListOfTables hardwares = new ListOfTables { Columns2CellValues = new List<IEnumerable<string>>() };

            var manufacturer = "";
            if (manufacturerInfo.success)
            {
                manufacturer = HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(manufacturerInfo.value.Item2, options);
            }

            // Name and serial rows follow the same rules as in the snapshot: the name uses the
            // possibly replaced result1, and the serial is empty if missing.
            string message = "Name\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(DeviceIdentificationService.GetUserDeviceName(manufacturer, result1.value.Item2), options);
            identificationTable.Column2CellValues.Add(message);

            message = "Seriennummer\t" + (result5.value != null ? HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result5.value.Item2, options) : "");
            identificationTable.Column2CellValues.Add(message);

            message = "Hersteller\t";
            if (manufacturerInfo.success &&
                manufacturerInfo.value != null && manufacturerInfo.value.Item2 != null)
            {
                message += Sanitize.DeviceString(manufacturerInfo.value.Item2,
                                                                      options);
            }

            identificationTable.Column2CellValues.Add(message);

            // For adapters the report prints a fixed type label, as the snapshot does; otherwise
            // the raw type value is printed.
            message = "Typ\t" + (isBtAdapter ? "Bluetooth Adapter" : HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result1.value.Item2, options));
            identificationTable.Column2CellValues.Add(message);

            message = "Leiterplattennummer\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result4.value.Item2, options);
            // Each hardware or firmware row pairs a group label with the label-value string, so
            // each entry has two cells.
            hardwares.Columns2CellValues.Add(new List<string>() { "Hardware", message });

            message = "Hardware Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result4.value.Item3, options);
            hardwares.Columns2CellValues.Add(new List<string>() { "Hardware", message });

            message = "Leiterplattennummer der FW Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result3.value.Item2, options);
            firmwares.Columns2CellValues.Add(new List<string>() { "Firmware", message });
            
            message = "FW Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result3.value.Item3, options);
            firmwares.Columns2CellValues.Add(new List<string>() { "Firmware", message });

            // Adds one or two firmware rows depending on whether the firmware reading carries a
            // board number, as in the snapshot.
            if (result2.value.Item2 == null)
            {
                message = "Firmware Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result2.value.Item3, options);
                firmwares.Columns2CellValues.Add(new List<string>() { "Firmware", message });
            }
            else
            {
                message = "Leiterplattennummer der Firmware Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result2.value.Item2, options);
                firmwares.Columns2CellValues.Add(new List<string>() { "Firmware", message });

                message = "Firmware Version\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(result2.value.Item3, options);
                firmwares.Columns2CellValues.Add(new List<string>() { "Firmware", message });
            }

            // Connection and access level rows go into the identification table, not the firmware
            // or hardware tables.
            if (result6.value != null)
            {
                message = "Anschlussart\t" + HMI.Core.Services.Common.Sanitize.Sanitize.DeviceString(((ConnectionType)result6.value.Item2).ToDescription(), options);
                identificationTable.Column2CellValues.Add(message);
            }

            // write access level
            var accessName = this.GetAccessRoleName(AccessRole.Manufacturer);
            if (!string.IsNullOrEmpty(accessName))
            {
                message = "Zugriffslevel\t" + accessName;
                identificationTable.Column2CellValues.Add(message);
            }

            // The tables are passed in the order identification, firmware, hardware, and the
            // result is titled with SnapshotName.
            return (true, new ReportContentProviderData(SnapshotName, PdfFactory.GenerateTables(identificationTable, firmwares, hardwares)));
        }

        /// <summary>
        /// Returns the display name of the given role; both callers in this class ask for the
        /// Manufacturer role.
        /// </summary>
        private string GetAccessRoleName(AccessRole accessRole)
        {
            string accessRoleName = "";

            // The service is obtained through a using block, so the handle from the service
            // manager is released as soon as the name has been read.
            using (this._serviceManager.Get<IWriteLockStatusService>(out var writeLockService))
            {
                IAccessRoleInfo accessRoleInfo = writeLockService.GetAccessRoleInfo(accessRole);
                accessRoleName = accessRoleInfo.Name.Value;
            }

            return accessRoleName;
        }

        /// <summary>
        /// A display name for the report header.
        /// </summary>
        public ITextResource ReportHeaderProviderName => this._txt.DeviceIdentificationService_StandardInfoServiceName;

        /// <summary>
        /// out blocks, which can be recorded
        /// </summary>
        public HMI.RecordingLib.Recording.ProviderHeader ProviderHeader => HMI.RecordingLib.Recording.ProviderHeader.Identification;
    }
}
