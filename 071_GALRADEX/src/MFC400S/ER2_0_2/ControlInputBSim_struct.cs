/*
 * Binds seven consecutive entries of a shared argument array, starting at Offset, to typed
 * properties, and exposes them through the simulation-arguments interface. Each property builds
 * its wrapper on first read through a Create method. That method picks the slot at Offset plus a
 * fixed index. For the five enumerated slots it also builds a fresh enum container, whose items
 * convert between raw ints and combo members. Setters copy the incoming Value into the existing
 * wrapper rather than replacing it, so each wrapper stays bound to its array entry.
 */
using System.Linq;

namespace MFC400S.ER2_0_2
{
	public class ControlInputBSim_struct : HMI.Core.ContractGeneration.ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs
	{
		public ControlInputBSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
		public FmtInfgdc_07969_28_ItemTypedArgument<int> _VarSimValue;
		public HMI.Core.TypedArgument<double> _VarMinRange;
		public HMI.Core.TypedArgument<double> _VarMaxRange;
		public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
		public ControlInputBSimfmtInfValid_ItemTypedArgument<int> _VarValid;
		public ControlInputBSimReadOnly_ItemTypedArgument<int> _VarReadOnly;

		/// <summary>
		/// Builds the wrapper for slot Offset. The first lambda maps a raw value to the first
		/// member of the container's All whose Value matches by EnumFieldConverter equality, or to
		/// null when none matches. The second lambda maps a member back to T by converting its int
		/// Value. Both lambdas capture the same container, whose All is also passed as the allowed
		/// values.
		/// </summary>
		private ControlInputBSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
		{
			var enumContainer = new ControlInputBSimfmtInfEnabled<T>("ControlInputBSimEnabled", Environment, TextResourceManager);
			return new ControlInputBSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}

		public ControlInputBSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
		{
			get
			{
				return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>());
			}
			// Reading VarSimEnable creates the wrapper if needed, then only the value is copied
			// across; a null argument throws NullReferenceException on value.Value.
			set
			{
				VarSimEnable.Value = value.Value;
			}
		}

		/// <summary>
		/// Same pattern as CreateVarSimEnable, for slot Offset + 1 with its own enum container.
		/// </summary>
		private FmtInfgdc_07969_28_ItemTypedArgument<T> CreateVarSimValue<T>()
		{
			var enumContainer = new FmtInfgdc_07969_28<T>("gdc_07969_28", Environment, TextResourceManager);
			return new FmtInfgdc_07969_28_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}

		public FmtInfgdc_07969_28_ItemTypedArgument<int> VarSimValue
		{
			get
			{
				return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<int>());
			}
			set
			{
				VarSimValue.Value = value.Value;
			}
		}

		/// <summary>
		/// Plain slot Offset + 2 with no combo conversion; VarMinRange fixes the type argument to
		/// double.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateVarMinRange<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}

		public HMI.Core.TypedArgument<double> VarMinRange
		{
			get
			{
				return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>());
			}
			set
			{
				VarMinRange.Value = value.Value;
			}
		}

		private HMI.Core.TypedArgument<T> CreateVarMaxRange<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}

		public HMI.Core.TypedArgument<double> VarMaxRange
		{
			get
			{
				return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>());
			}
			set
			{
				VarMaxRange.Value = value.Value;
			}
		}

		private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
		{
			var enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", Environment, TextResourceManager);
			return new Format_gdc_42186_32_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}

		public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit
		{
			get
			{
				return _VarUnit ?? (_VarUnit = CreateVarUnit<int>());
			}
			set
			{
				VarUnit.Value = value.Value;
			}
		}

		private ControlInputBSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
		{
			var enumContainer = new ControlInputBSimfmtInfValid<T>("ControlInputBSimValid", Environment, TextResourceManager);
			return new ControlInputBSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}

		public ControlInputBSimfmtInfValid_ItemTypedArgument<int> VarValid
		{
			get
			{
				return _VarValid ?? (_VarValid = CreateVarValid<int>());
			}
			set
			{
				VarValid.Value = value.Value;
			}
		}

		private ControlInputBSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
		{
			var enumContainer = new ControlInputBSimReadOnly<T>("ControlInputBSimReadOnly", Environment, TextResourceManager);
			return new ControlInputBSimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}

		public ControlInputBSimReadOnly_ItemTypedArgument<int> VarReadOnly
		{
			get
			{
				return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>());
			}
			set
			{
				VarReadOnly.Value = value.Value;
			}
		}
		/// <summary>
		/// Index of this structure's first slot in the shared array, set once in the constructor.
		/// With Offset 14 the properties cover Arguments[14] through Arguments[20].
		/// </summary>
		public int Offset { get; }

		/// <summary>
		/// Only records the offset and builds no wrapper. By the time a property is first read, the
		/// array must hold at least Offset + 7 entries, or indexing throws
		/// IndexOutOfRangeException.
		/// </summary>
		public ControlInputBSim_struct(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
		{
			this.Offset = offset;
		}

		/// <summary>
		/// Matches the seven slots Offset to Offset + 6 used by the Create methods and the seven
		/// entries ClassArguments yields.
		/// </summary>
		public int StructureLength => 7;

		/// <summary>
		/// Yields in slot order; enumerating creates any wrapper not yet built.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				yield return VarSimEnable;
				yield return VarSimValue;
				yield return VarMinRange;
				yield return VarMaxRange;
				yield return VarUnit;
				yield return VarValid;
				yield return VarReadOnly;
			}
		}

		public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
		{
			get
			{
				// Empty sequence, so this structure contributes no text resources of its own.
				yield break;
			}
		}

		public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled => VarSimEnable;

		/// <summary>
		/// Not cached: each read builds a new double-typed wrapper and enum container over slot
		/// Offset + 1, separate from the int-typed VarSimValue.
		/// </summary>
		public HMI.Core.TypedArgument<double> SimulatedValue => CreateVarSimValue<double>();

		public HMI.Core.TypedArgument<double> SimulationMinRange => VarMinRange;

		public HMI.Core.TypedArgument<double> SimulationMaxRange => VarMaxRange;

		public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit => VarUnit;

		public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid => VarValid;
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> GetReadableArgs() => this.ClassArguments;
		/// <summary>
		/// Explicit implementation, so the interface sees the generic combo type while the public
		/// VarReadOnly keeps its concrete type.
		/// </summary>
		HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly => VarReadOnly;
		/// <summary>
		/// Views the same slot as VarSimValue as a long-valued combo by passing the int wrapper
		/// through Cast&lt;int, long&gt;.
		/// </summary>
		public HMI.Core.IComboTypedArgument<long, HMI.Core.ContractGeneration.IStandardComboMember<long>> SimulatedComboValue => Components.Contract.ComboTypedArgumentExtensions.Cast<int, long>((HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>>)this.VarSimValue);
	}
}
