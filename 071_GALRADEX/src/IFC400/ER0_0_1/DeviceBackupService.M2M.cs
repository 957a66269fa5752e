using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using TextResources;
using DeviceBackupService.Contract.Common;
namespace IFC400.ER0_0_1
{
    /// <summary>Represents the context for the contract.</summary>
    public class DeviceBackupService : ContractBase, IDeviceBackupServiceContract, IHmiContractWithCommunication, IHmiContract
    {
        public TypedArgument<int> _Gdc_32766_28_load_default;
        public TypedArgument<int> _Warmstart;

        /// <summary>
        /// A restore is accepted when either serial number is null or empty, or when both match
        /// exactly; the comparison is ordinal and case-sensitive.
        /// </summary>
        public SerialNumbersValidator SerialNumbersValidator { get; } = new SerialNumbersValidator(
            (deviceSerialNumber, backupFileSerialNumber) =>
                string.IsNullOrEmpty(deviceSerialNumber) || string.IsNullOrEmpty(backupFileSerialNumber) || deviceSerialNumber == backupFileSerialNumber);

        /// <summary>
        /// Passes null as the text resource manager, so TextResourceManager is null for arguments
        /// created through this constructor.
        /// </summary>
        public DeviceBackupService(IHmiContractContext context)
            : base(context.Arguments, context.Environment, null)
        {
            // Both services must be registered with DependencyService before construction, or
            // resolution fails here.
            BackupFolderPath = DependencyService.Resolve<HMI.Runtime.Mobile.Services.IFileService>().BackupFolderPath;
            AppVersion = AppInfo.VersionString;
        }

        /// <summary>Implements the callback for the given electronic revision.</summary>
        public System.IO.Stream GetDeviceBackupFileStream(string electronicRevision, LogLibrary.ILogger logger)
        {
            // Ignores the electronic revision and logger; the stream always comes from the
            // compatibility resolver.
            return DependencyService.Resolve<HMI.Runtime.Mobile.Services.Compatibility.ICompatibilityResolver>().GetDeviceBackupStream();
        }

        /// <summary>Implements the callback to execute warm start.</summary>
        public System.Threading.Tasks.Task<CustomStepResult> ExecuteWarmStartStep()
        {
            return Task.FromResult(CustomStepResult.Success);
        }

        /// <summary>Initializes device operations.</summary>
        public void Initialize(DeviceOperation read, DeviceOperation write)
        {
        }

        /// <summary>Total retries before error is shown in case of request timeout.</summary>
        public int TotalRetriesOnTimeout
        {
            // Zero retries means a request timeout is reported at once.
            get { return 0; }
        }

        /// <summary>Callback for backup category.</summary>
        /// <param name="batchName">The name of the batch.</param>
        /// <returns>The custom step containing text and result.</returns>
        public System.Threading.Tasks.Task<CustomStepResult> OnStartRestoringBatch(string batchName)
        {
            return Task.FromResult(CustomStepResult.Success);
        }

        /// <summary>Callback for backup category.</summary>
        /// <param name="batchName">The name of the batch.</param>
        /// <returns>The custom step containing text and result.</returns>
        public System.Threading.Tasks.Task<CustomStepResult> OnEndRestoringBatch(string batchName)
        {
            return Task.FromResult(CustomStepResult.Success);
        }

        /// <summary>Current backup folder.</summary>
        public string BackupFolderPath { get; set; }

        /// <summary>Version of the current hmi application.</summary>
        public string AppVersion { get; set; }

        /// <summary>
        /// The interface exposes the load-default argument under the name CopyParameterBlock.
        /// </summary>
        TypedArgument<int> IDeviceBackupServiceContract.CopyParameterBlock
        {
            get { return Gdc_32766_28_load_default; }
        }

        TypedArgument<int> IDeviceBackupServiceContract.Warmstart
        {
            get { return Warmstart; }
        }

        /// <summary>Access level required to pick a restore.</summary>
        public AccessRole PickRestoreAccesLevel
        {
            get { return AccessRole.Service; }
        }

        /// <summary>Whether the device supports a factory reset.</summary>
        public bool HasFactoryResetFeature
        {
            get { return true; }
        }

        /// <summary>Loaders for legacy backup files.</summary>
        public IList<ILegacyBackupFileLoader> LegacyBackupFileLoaders
        {
            // A new empty list is returned on each access, so items added to it are lost.
            get { return new List<ILegacyBackupFileLoader>(); }
        }

        /// <summary>Whether a write is retried on timeout.</summary>
        public bool RetryWriteOnTimeout
        {
            get { return false; }
        }

        /// <summary>Whether compatibility checks are skipped.</summary>
        public bool SkipCompatibilityChecks
        {
            get { return false; }
        }

        /// <summary>Whether a restore by category is available.</summary>
        public bool IsCategoryBasedRestoreAvailable
        {
            get { return true; }
        }

        /// <summary>Parses the electronic revision from the converter ident structure.</summary>
        public ElectronicRevisionParser ElectronicRevisionParser
        {
            get
            {
                return new ElectronicRevisionParser(converterIdentStruct =>
                {
                    // Null and empty both throw ArgumentNullException; other malformed input is
                    // not rejected here.
                    if (string.IsNullOrEmpty(converterIdentStruct))
                    {
                        throw new System.ArgumentNullException(nameof(converterIdentStruct));
                    }

                    string revision = converterIdentStruct;
                    // Any parse or length failure falls through silently, so the unparsed ident
                    // string is returned as the revision.
                    try
                    {
                        // Characters 12 to 19 hold the revision as four two-digit fields; a
                        // shorter string throws and is caught below.
                        string revisionPart = converterIdentStruct.Substring(12, 8);
                        byte major = byte.Parse(revisionPart.Substring(0, 2));
                        byte minor = byte.Parse(revisionPart.Substring(2, 2));
                        byte patch = byte.Parse(revisionPart.Substring(4, 2));
                        // The last two characters are hex, so "41" yields the character 'A',
                        // giving for example "01.02.03A" fields as 1.2.3A.
                        char suffix = (char)byte.Parse(revisionPart.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                        revision = string.Format("{0}.{1}.{2}{3}", major, minor, patch, suffix);
                    }
                    catch
                    {
                    }

                    return revision;
                });
            }
        }

        /// <summary>Access level required for a factory restore.</summary>
        public AccessRole FactoryRestoreAccessLevel
        {
            get { return AccessRole.Service; }
        }

        /// <summary>Access level required for a restore.</summary>
        public AccessRole RestoreAccessLevel
        {
            get { return AccessRole.Service; }
        }

        /// <summary>Offset of the contract arguments.</summary>
        public int Offset { get; }

        public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

        public DeviceBackupService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private TypedArgument<T> CreateGdc_32766_28_load_default<T>()
        {
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        public TypedArgument<int> Gdc_32766_28_load_default
        {
            // Created lazily on first access and then cached, so later changes to Arguments are
            // not picked up.
            get { return _Gdc_32766_28_load_default ?? (_Gdc_32766_28_load_default = CreateGdc_32766_28_load_default<int>()); }
            // The setter copies only the value into the existing argument, so it requires the
            // getter to have created it first or it dereferences null.
            set { _Gdc_32766_28_load_default.Value = value.Value; }
        }

        private TypedArgument<T> CreateWarmstart<T>()
        {
            // Warmstart always reads the slot after the load-default argument, matching the order
            // in ClassArguments and StructureLength of 2.
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        public TypedArgument<int> Warmstart
        {
            get { return _Warmstart ?? (_Warmstart = CreateWarmstart<int>()); }
            // Same precondition as the load-default setter: the argument must already exist.
            set { _Warmstart.Value = value.Value; }
        }

        /// <summary>Structure length of the contract for deserialization.</summary>
        public int StructureLength
        {
            get { return 2; }
        }

        /// <summary>The contract properties as list for deserialization.</summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_32766_28_load_default;
                yield return Warmstart;
            }
        }

        /// <summary>The text resources of the contract properties as list for deserialization.</summary>
        public IEnumerable<ITextResource> TextResources
        {
            get { yield break; }
        }

        public static string ContractId = "DeviceBackupService.EntryPoint";
    }
}
