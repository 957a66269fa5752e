/*
 * Declares a device-model service contract that only stores its constructor arguments and an
 * offset. It reports zero structure length and yields no class arguments and no text resources.
 */
namespace MFC400S.ER2_0_2
{
	public class ModelInfoService : HMI.Core.ContractGeneration.ContractBase
	{
		public ModelInfoService(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
		{
			// Kept as given; no member of this class reads it.
			Offset = offset;
		}

		public int Offset { get; }

		public int StructureLength
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// This is a public static field, not readonly or const, so any code can reassign it at run
		/// time.
		/// </summary>
		public static string ContractId = " HMI.Runtime.DeviceModel.Services.ModelInfo.EntryPoint";

		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				yield break;
			}
		}

		public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}
	}
}
