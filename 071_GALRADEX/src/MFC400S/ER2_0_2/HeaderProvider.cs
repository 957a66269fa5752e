namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// Element HeaderProvider
	/// </summary>
	public class HeaderProvider : HMI.Core.ContractGeneration.ContractBase
	{
		/// <summary>
		/// Begin argument of VariableDeclaration DeviceIdentificationService
		/// </summary>
		public HMI.Core.TypedArgument<DeviceIdentificationService> __;
		/// <summary>
		/// Index of the single argument; StructureLength is 1.
		/// </summary>
		public int Offset { get; }

		/// <summary>
		/// Constructs an instance from arguments and other parameters.
		/// </summary>
		public HeaderProvider(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
		{
			// Must be set before the lazy property reads Arguments[Offset].
			Offset = offset;
		}
	
		/// <summary>
		/// Begin argument of VariableDeclaration DeviceIdentificationService
		/// </summary>
		private HMI.Core.TypedArgument<T> Create_<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
		}
	
		/// <summary>
		/// VariableDeclaration DeviceIdentificationService
		/// </summary>
		public HMI.Core.TypedArgument<DeviceIdentificationService> _
		{
			// Created on first read and cached in the double-underscore field.
			get { return this.__ ?? (this.__ = this.Create_<DeviceIdentificationService>()); }
			// Writes only the value through the getter, which creates the argument if needed.
			set { this._.Value = value.Value; }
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
				// Reading the property here creates the argument if needed.
				yield return _;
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
	}
}
