/*
 * Service contract for an optical-check diagnosis feature, split into two partial class parts. One
 * part holds the single class argument, which is a combo-style argument built lazily from
 * Arguments[Offset] and the verification-feature item list. That part also holds fixed device
 * object ids. The other part is the entry-point constructor, which takes its arguments from an HMI
 * contract context. It prepares the data folder, sets the database and report paths, tries to load
 * a tests assembly and records the app version.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using OpticheckDiagnosisService.Contract.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using System.IO;
using System.Reflection;
using DeviceMetaInfo;
using Communication;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace IFC400.ER0_0_1
{
    public partial class OpticheckDiagnosisService : ContractBase, IOpticheckDiagnosisServiceContract
    {
        public const string OpticheckFolderName = "OpticheckDiagnosis";

        public int Offset { get; }

        public Gdc_32531_32_Verification_Feature_FormatInfo_ItemTypedArgument<int> _Gdc_32531_32_Verification_Feature;

        /// <summary>
        /// Empty unless the context constructor loads the tests assembly, which then replaces this
        /// array.
        /// </summary>
        public System.Reflection.Assembly[] TestsAssemblies { get; } = Enumerable.Empty<System.Reflection.Assembly>().ToArray();

        public IDeviceObject VerificationFeature { get; } = new GdcDeviceObjectId("32531.33");

        public IDeviceObject ConnectionEnsurer { get; } = new GdcDeviceObjectId("32516.29");

        public OpticheckDiagnosisService(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Builds a new container and wraps the argument at index Offset. The to-item conversion
        /// returns the first item whose Value equals the raw value, or null when none matches. The
        /// from-item conversion turns the item's int Value back into T.
        /// </summary>
        private Gdc_32531_32_Verification_Feature_FormatInfo_ItemTypedArgument<T> CreateGdc_32531_32_Verification_Feature<T>()
        {
            var enumContainer = new Gdc_32531_32_Verification_Feature_FormatInfo<T>("gdc_32531_32_Verification_Feature", Environment, TextResourceManager);
            return new Gdc_32531_32_Verification_Feature_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, new TypedArgumentConversion<T,Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>>((HMI.Core.IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<Gdc_32531_32_Verification_Feature_FormatInfo_Item<T>,T>((IArgument a, Gdc_32531_32_Verification_Feature_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public Gdc_32531_32_Verification_Feature_FormatInfo_ItemTypedArgument<int> Gdc_32531_32_Verification_Feature
        {
            // Built on first read and cached in the public field.
            get => _Gdc_32531_32_Verification_Feature ?? (_Gdc_32531_32_Verification_Feature = CreateGdc_32531_32_Verification_Feature<int>());
            // Copies only the incoming Value into the existing instance; the getter is used here, so
            // the instance is built first if it has not been read yet.
            set => Gdc_32531_32_Verification_Feature.Value = value.Value;
        }

        /// <summary>
        /// Matches the one argument that ClassArguments yields.
        /// </summary>
        public int StructureLength => 1;

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_32531_32_Verification_Feature;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // There are no text resources, so the sequence is always empty.
                yield break;
            }
        }
    }

    public partial class OpticheckDiagnosisService : ContractBase, IHmiContract
    {
        public static string ContractId = "OpticheckDiagnosisService.EntryPoint";

        /// <summary>
        /// Offset is not set here and stays 0, so the class argument reads Arguments[0]; a null
        /// text resource manager is passed to the base.
        /// </summary>
        public OpticheckDiagnosisService(IHmiContractContext context) : base(context.Arguments, context.Environment, null)
        {
            //Xamarin Forms 
            var appFolder = Path.Combine(DependencyService.Resolve<IPlatformService>().BaseFolderPath, OpticheckFolderName);
            if (Directory.Exists(appFolder) == false)
            {
                Directory.CreateDirectory(appFolder);
            }
            // The database file sits inside the folder and has the same name, for example
            // <base>/OpticheckDiagnosis/OpticheckDiagnosis.
            DatabaseFilePath = Path.Combine(appFolder, OpticheckFolderName);
            // The report folder path is only computed here; the folder is not created.
            ReportFolderPath = Path.Combine(DependencyService.Resolve<IPlatformService>().ExportsFolderPath, OpticheckFolderName);
            try
            {
                // Assembly.Load throws instead of returning null when the assembly cannot be
                // found; the catch logs the error and TestsAssemblies stays empty.
                Assembly testAssembly = System.Reflection.Assembly.Load("OpticheckDiagnosis.Tests");
                if (testAssembly != null)
                {
                    TestsAssemblies = new Assembly[] { testAssembly };
                }
            }
            catch (Exception e)
            {
                context.Environment.Logger.Error("Failed to load OpticheckTests.dll",e);
            }
            AppVersion = AppInfo.VersionString;
        }
        #region Properties
        public string DatabaseFilePath { get; }
        public string ReportFolderPath { get; }
        public string AppVersion { get; }
        /// <summary>
        /// There is no BLE keep-alive, and both connection properties below return null.
        /// </summary>
        public bool KeepBLEConnectionAlive => false;
        public IDeviceObject BLEConnection => null;
        public IDeviceObject ActiveConnection => null;
        #endregion
        #region Methods
        /// <summary>
        /// Returns the large image stream of the given source; a null source throws
        /// NullReferenceException.
        /// </summary>
        public Stream GetDeviceImage(DeviceMetaInfo.DeviceImages imagesSource)
        {
            return imagesSource.BigImage;
        }
        #endregion
    }
}
