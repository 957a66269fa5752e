/*
 * Supplies the diagnosis contract with fixed settings and file locations while contributing no
 * device arguments or text resources. The context constructor chains to the argument constructor
 * with offset 0, makes sure a folder under the platform base folder exists, puts the database file
 * inside it under the same name, points the report location at a subfolder of the exports folder
 * and records the app version. It also tries to load a tests assembly; if that fails, the error is
 * logged and the test list stays empty.
 */
using DeviceMetaInfo;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using OpticheckDiagnosisService.Contract.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using TextResources;


namespace GALRADEX.ER1_0_0
{
    public class OpticheckDiagnosisService : ContractBase, IOpticheckDiagnosisServiceContract
    {
        public const string OpticheckFolderName = "OpticheckDiagnosis";

        public int Offset { get; }

        public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

        /// <summary>
        /// Empty unless the context constructor loads the tests assembly.
        /// </summary>
        public Assembly[] TestsAssemblies { get; } = Enumerable.Empty<Assembly>().ToArray();

        public IDeviceObject ConnectionEnsurer { get; } = new DefaultGdcDeviceObjectId("53000.33");

        public OpticheckDiagnosisService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        public int StructureLength { get { return 0; } }

        public IEnumerable<IArgument> ClassArguments
        {
            get { yield break; }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get { yield break; }
        }

        /// <summary>
        /// Resolves IPlatformService from DependencyService twice, once for the base folder and
        /// once for the exports folder.
        /// </summary>
        public OpticheckDiagnosisService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            string opticheckFolderPath = Path.Combine(DependencyService.Resolve<IPlatformService>().BaseFolderPath, OpticheckFolderName);

            // The folder must exist before the database path inside it is used.
            if (!Directory.Exists(opticheckFolderPath))
            {
                Directory.CreateDirectory(opticheckFolderPath);
            }

            // The database file has the folder's name and no extension, for example
            // OpticheckDiagnosis/OpticheckDiagnosis under the base folder.
            DatabaseFilePath = Path.Combine(opticheckFolderPath, OpticheckFolderName);
            // Only the path is set here; this folder is not created.
            ReportFolderPath = Path.Combine(DependencyService.Resolve<IPlatformService>().ExportsFolderPath, OpticheckFolderName);

            try
            {
                Assembly testsAssembly = Assembly.Load("OpticheckDiagnosis.Tests");

                if (testsAssembly != null)
                {
                    TestsAssemblies = new[] { testsAssembly };
                }
            }
            catch (Exception e)
            {
                context.Environment.Logger.Error("Failed to load OpticheckTests.dll", e);
            }

            AppVersion = AppInfo.VersionString;
        }

        public static string ContractId = "OpticheckDiagnosisService.EntryPoint";

        public bool CanUIPluginsAllwaysWriteToDeviceInSilSafeOperation { get { return false; } }

        public bool WarnPossibleMeasurementDataSuspending { get { return true; } }

        public string DatabaseFilePath { get; }

        public string ReportFolderPath { get; }

        public string AppVersion { get; }

        public bool KeepBLEConnectionAlive { get { return false; } }

        public IDeviceObject BLEConnection { get { return null; } }

        public Stream GetDeviceImage(DeviceImages imagesSource)
        {
            // Always returns the large image of the given source.
            return imagesSource.BigImage;
        }
    }
}
