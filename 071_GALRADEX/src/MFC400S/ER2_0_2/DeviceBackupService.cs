/*
 * Implements the device backup contract for this electronic revision by exposing three device
 * arguments plus fixed settings and hooks for the backup and restore process. The arguments sit at
 * consecutive slots Offset+0, Offset+1 and Offset+2 of the shared argument array and are wrapped
 * in typed arguments on first access. The restore hooks and the warm start step do no work and
 * report success at once. The electronic revision text is turned into a dotted version string by a
 * parser built on each access.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DeviceBackupService.Contract.Common;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Compatibility;
using LogLibrary;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class DeviceBackupService : ContractBase, IDeviceBackupServiceContract
    {
        public static String ContractId = "DeviceBackupService.EntryPoint";

        public TypedArgument<String> _CopyParameterBlock;

        public TypedArgument<Int32> _Warmstart;

        public TypedArgument<Int32> _CopyParameterBlockInt;

        /// <summary>
        /// A pair passes when either serial number is null or empty, or when both match exactly: ""
        /// against "123" passes, while "123" against "124" fails.
        /// </summary>
        public SerialNumbersValidator SerialNumbersValidator { get; } = new SerialNumbersValidator(
            (deviceSerialNumber, backupFileSerialNumber) => string.IsNullOrEmpty(deviceSerialNumber) || string.IsNullOrEmpty(backupFileSerialNumber) || deviceSerialNumber == backupFileSerialNumber);

        /// <summary>
        /// Leaves Offset at 0 and passes a null text resource manager to the base. The backup
        /// folder path and app version are read once here, so later changes in the file service are
        /// not picked up.
        /// </summary>
        public DeviceBackupService(IHmiContractContext context) : base(context.Arguments, context.Environment, null)
        {
            BackupFolderPath = DependencyService.Resolve<IFileService>().BackupFolderPath;
            AppVersion = AppInfo.VersionString;
        }

        /// <summary>
        /// Both parameters are ignored; the stream comes from the compatibility resolver.
        /// </summary>
        public Stream GetDeviceBackupFileStream(string electronicRevision, ILogger logger)
        {
            return DependencyService.Resolve<ICompatibilityResolver>().GetDeviceBackupStream();
        }

        public String BackupFolderPath { get; set; }

        public String AppVersion { get; set; }

        /// <summary>
        /// The contract's integer CopyParameterBlock is the Int32 argument at Offset+2, not the
        /// string argument at Offset+0 that the public CopyParameterBlock property returns.
        /// </summary>
        TypedArgument<Int32> IDeviceBackupServiceContract.CopyParameterBlock => CopyParameterBlockInt;

        TypedArgument<Int32> IDeviceBackupServiceContract.Warmstart => Warmstart;

        /// <summary>
        /// Takes the write role of the string argument at Offset+0.
        /// </summary>
        public AccessRole PickRestoreAccesLevel => CopyParameterBlock.RequiredAccessWrite;

        public Task<CustomStepResult> ExecuteWarmStartStep()
        {
            return Task.FromResult(CustomStepResult.Success);
        }

        public void Initialize(DeviceOperation read, DeviceOperation write)
        {
            // Nothing to initialize here
        }

        public Int32 TotalRetriesOnTimeout => 0;

        public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

        public Task<CustomStepResult> OnStartRestoringBatch(string batchName)
        {
            return Task.FromResult(CustomStepResult.Success);
        }

        public Task<CustomStepResult> OnEndRestoringBatch(string batchName)
        {
            return Task.FromResult(CustomStepResult.Success);
        }

        public bool HasFactoryResetFeature => true;

        /// <summary>
        /// Returns a new empty list on each access, so items added by a caller are lost.
        /// </summary>
        public IList<ILegacyBackupFileLoader> LegacyBackupFileLoaders => new List<ILegacyBackupFileLoader>();

        public Boolean RetryWriteOnTimeout => false;

        public bool SkipCompatibilityChecks => false;

        public bool IsCategoryBasedRestoreAvailable => true;

        public ElectronicRevisionParser ElectronicRevisionParser
        {
            get
            {
                // Builds a new parser on every get.
                return new ElectronicRevisionParser(converterIdentStruct =>
                {
                    // An empty string also raises ArgumentNullException, and the throw sits
                    // outside the try, so it reaches the caller.
                    if (string.IsNullOrEmpty(converterIdentStruct))
                    {
                        throw new ArgumentNullException(nameof(converterIdentStruct));
                    }

                    string result = converterIdentStruct;

                    // Any failure in this block, such as input shorter than 20 characters or
                    // non-numeric digits, is swallowed and the raw input is returned unchanged.
                    try
                    {
                        // Takes the 8 characters at indexes 12 through 19.
                        string registryVersionIdent = converterIdentStruct.Substring(12, 8);

                        // The first three pairs are parsed as decimal. For the slice "02000141",
                        // main is 2, sub is 0 and assortment is 1.
                        byte mainRev = Byte.Parse(registryVersionIdent.Substring(0, 2));
                        byte subRev = Byte.Parse(registryVersionIdent.Substring(2, 2));
                        byte assortmentRev = Byte.Parse(registryVersionIdent.Substring(4, 2));
                        // The last pair is read as hex and cast to a character, so "41" gives
                        // 0x41, which is 'A', and the example yields "2.0.1A".
                        char alternation = (char)Byte.Parse(registryVersionIdent.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);

                        result = $"{mainRev}.{subRev}.{assortmentRev}{alternation}";
                    }
                    catch
                    {
                        /* do nothing */
                    }

                    return result;
                });
            }
        }

        public AccessRole FactoryRestoreAccessLevel => AccessRole.Service;

        public AccessRole RestoreAccessLevel => AccessRole.Service;

        /// <summary>
        /// The offset of the first argument of this contract. Needed for using this contract as a part of another contract.
        /// </summary>
        public Int32 Offset { get; } = 0;

        /// <summary>
        /// Constructor to use when contract is used as a part of another contract.
        /// </summary>
        public DeviceBackupService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, Int32 offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Each argument is wrapped lazily, and its slot is the offset plus its fixed position.
        /// </summary>
        private TypedArgument<T> CreateCopyParameterBlock<T>() where T : IConvertible => new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);

        /// <summary>
        /// The getter caches the wrapper in the public field. The setter copies only Value into the
        /// cached wrapper and does not replace it.
        /// </summary>
        public TypedArgument<string> CopyParameterBlock { get => _CopyParameterBlock ?? (_CopyParameterBlock = CreateCopyParameterBlock<String>()); set => _CopyParameterBlock.Value = value.Value; }

        private TypedArgument<T> CreateWarmstart<T>() where T : IConvertible => new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);

        public TypedArgument<int> Warmstart { get => _Warmstart ?? (_Warmstart = CreateWarmstart<Int32>()); set => _Warmstart.Value = value.Value; }

        private TypedArgument<T> CreateCopyParameterBlockInt<T>() where T : IConvertible => new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);

        public TypedArgument<int> CopyParameterBlockInt { get => _CopyParameterBlockInt ?? (_CopyParameterBlockInt = CreateCopyParameterBlockInt<Int32>()); set => _CopyParameterBlockInt.Value = value.Value; }

        /// <summary>
        /// Returns the length of the structure including all arguments and sub-structures. DO NOT OVERRIDE!
        /// </summary>
        public Int32 StructureLength => 3;
        
        /// <summary>
        /// Returns a list of all arguments required by this contract.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // The yield order follows the slot order 0, 1, 2 and covers the three slots
                // counted by StructureLength.
                yield return CopyParameterBlock;
                yield return Warmstart;
                yield return CopyParameterBlockInt;

            }
        }
        
        /// <summary>
        /// Returns a list of all text resources required by this contract.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break; // no text resources in this class
                
            }
        }
    }
}
