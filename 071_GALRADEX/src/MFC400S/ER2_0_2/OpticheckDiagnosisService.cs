using System.Linq;
using OpticheckDiagnosisService.Contract.Common;

namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// Component OpticheckDiagnosisService
	/// </summary>
	public partial class OpticheckDiagnosisService : HMI.Core.ContractGeneration.ContractBase, global::OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract
	{
		/// <summary>
		/// Id of the service.
		/// </summary>
		public static string ContractId = "OpticheckDiagnosisService.EntryPoint";
	
		/// <summary>
		/// Begin argument of VariableDeclaration Fmt_verificationFeature_Item
		/// </summary>
		public Fmt_verificationFeature_ItemTypedArgument<int> _VerificationFeature;
		/// <summary>
		/// Index of the single argument this contract uses; StructureLength is 1.
		/// </summary>
		public int Offset { get; }

		public OpticheckDiagnosisService(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		public OpticheckDiagnosisService(HMI.Core.IHmiContractContext context)
			: this(context.Arguments, context.Environment, context.TextResourceManager, 0)
		{
			var appFolder = System.IO.Path.Combine(global::Microsoft.Maui.Controls.DependencyService.Resolve<HMI.Runtime.Mobile.Services.IPlatformService>().BaseFolderPath, OpticheckFolderName);
			if (!System.IO.Directory.Exists(appFolder))
			{
				System.IO.Directory.CreateDirectory(appFolder);
			}
			DatabaseFilePath = System.IO.Path.Combine(appFolder, OpticheckFolderName);
			TestsAssemblies = new System.Reflection.Assembly[0];
			try
			{
				var testsAssembly = System.Reflection.Assembly.Load("OpticheckDiagnosis.Tests");
				if (testsAssembly != null)
				{
					TestsAssemblies = new[] { testsAssembly };
				}
			}
			catch (System.Exception e)
			{
				context.Environment.Logger.Error("Failed to load OpticheckTests.dll", e);
			}
			AppVersion = global::Microsoft.Maui.ApplicationModel.AppInfo.VersionString;
		}

		/// <summary>
		/// Begin argument of Enum Fmt_verificationFeature
		/// </summary>
		private Fmt_verificationFeature_ItemTypedArgument<T> CreateVerificationFeature<T>()
		{
			// Fresh enum container per argument; a device value matching neither option maps to
			// null.
			var enumContainer = new Fmt_verificationFeature<T>("VerificationFeature", Environment, TextResourceManager);
			return new Fmt_verificationFeature_ItemTypedArgument<T>(
				Arguments[Offset],
				TextResourceManager,
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)),
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value),
				enumContainer.All);
		}
	
		/// <summary>
		/// VariableDeclaration Fmt_verificationFeature_Item
		/// </summary>
		public Fmt_verificationFeature_ItemTypedArgument<int> VerificationFeature
		{
			// Created on first read; the setter reads through this getter, so it also
			// creates the argument when needed.
			get { return _VerificationFeature ?? (_VerificationFeature = CreateVerificationFeature<int>()); }
			// Goes through the getter, so it is safe to use before any get.
			set { this.VerificationFeature.Value = value.Value; }
		}
	
		/// <summary>
		/// Length of the structure.
		/// </summary>
		public int StructureLength => 1;

		/// <summary>
		/// All class's arguments.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				// Reading the property here also creates the argument.
				yield return VerificationFeature;
			}
		}
	
		/// <summary>
		/// All the TextResources.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}
	
		/// <summary>
		/// Generate by component OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract.
		/// </summary>
		public System.Reflection.Assembly[] TestsAssemblies { get; }
		/// <summary>
		/// Generate by component OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract.
		/// </summary>
		public string DatabaseFilePath { get; private set; }
		/// <summary>
		/// Generate by component OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract.
		/// </summary>
		public string ReportFolderPath => System.IO.Path.Combine(global::Microsoft.Maui.Controls.DependencyService.Resolve<HMI.Runtime.Mobile.Services.IPlatformService>().ExportsFolderPath, OpticheckFolderName);
		/// <summary>
		/// Generate by component OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract.
		/// </summary>
		public string AppVersion { get; }
		/// <summary>
		/// Generate by component OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract.
		/// </summary>
		HMI.Base.Communication.IDeviceObject global::OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract.ConnectionEnsurer { get; }
		/// <summary>
		/// Generate by component OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract.
		/// </summary>
		public bool KeepBLEConnectionAlive => false;
		/// <summary>
		/// Generate by component OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract.
		/// </summary>
		public HMI.Base.Communication.IDeviceObject BLEConnection => null;
		/// <summary>
		/// Generate by component OpticheckDiagnosisService.Contract.Common.IOpticheckDiagnosisServiceContract.
		/// </summary>
		public HMI.Base.Communication.IDeviceObjectId ActiveConnection => null;
		
		/// <summary>
		/// DeviceMetaInfo.GetDeviceImages implementation.
		/// </summary>
		public System.IO.Stream GetDeviceImage(DeviceMetaInfo.DeviceImages imagesSource)
		{
			// Always the large image, whatever else the image source offers.
			return imagesSource.BigImage;
		}
		
		/// <summary>
		/// Folder name that is used to store the opticheck db
		/// </summary>
		public const string OpticheckFolderName = "OpticheckDiagnosis";
	}
}
