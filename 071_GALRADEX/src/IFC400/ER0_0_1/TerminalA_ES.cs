/*
 * Exposes fifty consecutive entries of a shared argument array, starting at a caller-given offset,
 * as typed properties, and serves them to a current-output service through the ICurrentOutputArgs
 * contract. Each property wraps one slot, Arguments[Offset + k], in either a plain TypedArgument
 * or an enum-backed combo argument. The wrapper is created on first read and cached in a public
 * backing field. Plain slots hold doubles. Enum slots get a format-info container whose item list
 * drives conversion in both directions. The interface members then group these cached wrappers
 * into ranges, intervals and first-valid selections, choosing among alternative slots by IsValid
 * at the moment they are read.
 */
using System.Linq;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// Slot indices run from 0 to 49 relative to Offset, which matches StructureLength. Adding,
	/// removing or reordering a slot means updating the index in every following Create method, the
	/// StructureLength literal and the ClassArguments sequence together, because nothing derives
	/// one of these from another.
	/// </summary>
	public class TerminalA_ES : HMI.Core.ContractGeneration.ContractBase, global::CurrentOutputService.Contract.GDC.ICurrentOutputArgs
	{
		/// <summary>
		/// Public backing field for slot 0. It stays null until the property getter below runs, so
		/// code reading the field directly can see null, while the property itself always hands
		/// back a wrapper.
		/// </summary>
		public Gdc_44000_32_DevVar_A_analog_FormatInfo_ItemTypedArgument<int> _Gdc_44000_83_DevVar_A_analog;
		/// <summary>
		/// Builds the enum-backed wrapper for slot 0. toComboMember maps a raw value to the first
		/// container item whose Value compares equal under EnumFieldConverter&lt;T&gt;.Equality,
		/// and yields the default (null) when none matches. fromComboMember turns a chosen item
		/// back into a raw value through ConvertFrom&lt;int&gt;. One container instance backs both
		/// conversions and allValues. A new container is built on each call, which the caching
		/// getter limits to once per instance.
		/// </summary>
		private Gdc_44000_32_DevVar_A_analog_FormatInfo_ItemTypedArgument<T> CreateGdc_44000_83_DevVar_A_analog<T>()
		{
			// The string key, environment and text resource manager are passed straight to the
			// container. Every other enum slot below repeats this construction with its own key
			// string.
			var enumContainer = new Gdc_44000_32_DevVar_A_analog_FormatInfo<T>("gdc_44000_32_DevVar_A_analog", this.Environment, this.TextResourceManager);
			// Offset + 0 is the first slot of this block. For example, with an offset of 100 this
			// wraps Arguments[100], and the last slot of the block would be Arguments[149].
			return new Gdc_44000_32_DevVar_A_analog_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager,
			toComboMember: new HMI.Core.TypedArgumentConversion<T, Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>>(
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
			),
			fromComboMember: new HMI.Core.TypedArgumentConversion<Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>, T>(
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)
			), allValues: enumContainer.All
			);
		}

		/// <summary>
		/// Enum slots are only ever instantiated with T = int, here and in every other enum
		/// property of this contract. That is why the getter calls the generic factory with int.
		/// </summary>
		public Gdc_44000_32_DevVar_A_analog_FormatInfo_ItemTypedArgument<int> Gdc_44000_83_DevVar_A_analog
		{
			// On the first read, the wrapper is built and stored. Later reads return that same
			// object, so anything that holds a reference to it stays in step with this property.
			get => _Gdc_44000_83_DevVar_A_analog ?? (_Gdc_44000_83_DevVar_A_analog = CreateGdc_44000_83_DevVar_A_analog<int>());
			// The setter keeps the cached wrapper and copies only the incoming Value into it. It
			// reads the backing field without the lazy check, so the field must already hold a
			// wrapper, as it does after any read of the getter.
			set { _Gdc_44000_83_DevVar_A_analog.Value = value.Value; }
		}
		/// <summary>
		/// Slots 1 and 2 form one pair, the ep_0 end and the ep_1 end. The same suffixes mark the
		/// two ends of every pair in this file, and both MeasurementRanges and Items pair the slots
		/// by these suffixes.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42409_83_Range_A_volume_flow_ep_0;
		/// <summary>
		/// Plain double slots need no conversion. The wrapper is built directly over the argument
		/// at its slot, together with the text resource manager.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateGdc_42409_83_Range_A_volume_flow_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42409_83_Range_A_volume_flow_ep_0
		{
			get => _Gdc_42409_83_Range_A_volume_flow_ep_0 ?? (_Gdc_42409_83_Range_A_volume_flow_ep_0 = CreateGdc_42409_83_Range_A_volume_flow_ep_0<double>());
			set { _Gdc_42409_83_Range_A_volume_flow_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42409_83_Range_A_volume_flow_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42409_83_Range_A_volume_flow_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42409_83_Range_A_volume_flow_ep_1
		{
			get => _Gdc_42409_83_Range_A_volume_flow_ep_1 ?? (_Gdc_42409_83_Range_A_volume_flow_ep_1 = CreateGdc_42409_83_Range_A_volume_flow_ep_1<double>());
			set { _Gdc_42409_83_Range_A_volume_flow_ep_1.Value = value.Value; }
		}
		/// <summary>
		/// Slots 3 to 18 continue the same scheme for the other quantities, with two consecutive
		/// slots per quantity: ep_0 at the odd index and ep_1 at the even one.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42410_83_Range_A_mass_flow_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42410_83_Range_A_mass_flow_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42410_83_Range_A_mass_flow_ep_0
		{
			get => _Gdc_42410_83_Range_A_mass_flow_ep_0 ?? (_Gdc_42410_83_Range_A_mass_flow_ep_0 = CreateGdc_42410_83_Range_A_mass_flow_ep_0<double>());
			set { _Gdc_42410_83_Range_A_mass_flow_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42410_83_Range_A_mass_flow_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42410_83_Range_A_mass_flow_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42410_83_Range_A_mass_flow_ep_1
		{
			get => _Gdc_42410_83_Range_A_mass_flow_ep_1 ?? (_Gdc_42410_83_Range_A_mass_flow_ep_1 = CreateGdc_42410_83_Range_A_mass_flow_ep_1<double>());
			set { _Gdc_42410_83_Range_A_mass_flow_ep_1.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42408_83_Range_A_flow_speed_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42408_83_Range_A_flow_speed_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42408_83_Range_A_flow_speed_ep_0
		{
			get => _Gdc_42408_83_Range_A_flow_speed_ep_0 ?? (_Gdc_42408_83_Range_A_flow_speed_ep_0 = CreateGdc_42408_83_Range_A_flow_speed_ep_0<double>());
			set { _Gdc_42408_83_Range_A_flow_speed_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42408_83_Range_A_flow_speed_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42408_83_Range_A_flow_speed_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42408_83_Range_A_flow_speed_ep_1
		{
			get => _Gdc_42408_83_Range_A_flow_speed_ep_1 ?? (_Gdc_42408_83_Range_A_flow_speed_ep_1 = CreateGdc_42408_83_Range_A_flow_speed_ep_1<double>());
			set { _Gdc_42408_83_Range_A_flow_speed_ep_1.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42411_83_Range_A_temperature_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42411_83_Range_A_temperature_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42411_83_Range_A_temperature_ep_0
		{
			get => _Gdc_42411_83_Range_A_temperature_ep_0 ?? (_Gdc_42411_83_Range_A_temperature_ep_0 = CreateGdc_42411_83_Range_A_temperature_ep_0<double>());
			set { _Gdc_42411_83_Range_A_temperature_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42411_83_Range_A_temperature_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42411_83_Range_A_temperature_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42411_83_Range_A_temperature_ep_1
		{
			get => _Gdc_42411_83_Range_A_temperature_ep_1 ?? (_Gdc_42411_83_Range_A_temperature_ep_1 = CreateGdc_42411_83_Range_A_temperature_ep_1<double>());
			set { _Gdc_42411_83_Range_A_temperature_ep_1.Value = value.Value; }
		}
		/// <summary>
		/// The _1 temperature variant has its own pair, slots 9 and 10, separate from slots 7 and
		/// 8. In MeasurementRanges it is listed after pressure rather than beside the base
		/// temperature pair.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42411_83_Range_A_temperature_1_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42411_83_Range_A_temperature_1_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42411_83_Range_A_temperature_1_ep_0
		{
			get => _Gdc_42411_83_Range_A_temperature_1_ep_0 ?? (_Gdc_42411_83_Range_A_temperature_1_ep_0 = CreateGdc_42411_83_Range_A_temperature_1_ep_0<double>());
			set { _Gdc_42411_83_Range_A_temperature_1_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42411_83_Range_A_temperature_1_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42411_83_Range_A_temperature_1_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42411_83_Range_A_temperature_1_ep_1
		{
			get => _Gdc_42411_83_Range_A_temperature_1_ep_1 ?? (_Gdc_42411_83_Range_A_temperature_1_ep_1 = CreateGdc_42411_83_Range_A_temperature_1_ep_1<double>());
			set { _Gdc_42411_83_Range_A_temperature_1_ep_1.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42412_83_Range_A_conductivity_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42412_83_Range_A_conductivity_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42412_83_Range_A_conductivity_ep_0
		{
			get => _Gdc_42412_83_Range_A_conductivity_ep_0 ?? (_Gdc_42412_83_Range_A_conductivity_ep_0 = CreateGdc_42412_83_Range_A_conductivity_ep_0<double>());
			set { _Gdc_42412_83_Range_A_conductivity_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42412_83_Range_A_conductivity_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42412_83_Range_A_conductivity_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42412_83_Range_A_conductivity_ep_1
		{
			get => _Gdc_42412_83_Range_A_conductivity_ep_1 ?? (_Gdc_42412_83_Range_A_conductivity_ep_1 = CreateGdc_42412_83_Range_A_conductivity_ep_1<double>());
			set { _Gdc_42412_83_Range_A_conductivity_ep_1.Value = value.Value; }
		}
		/// <summary>
		/// Slots 13 and 14 are the second conductivity pair. Like temperature_1, it comes after
		/// pressure in MeasurementRanges but sits in slot order here and in ClassArguments.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42412_83_Range_A_conductivity_1_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42412_83_Range_A_conductivity_1_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42412_83_Range_A_conductivity_1_ep_0
		{
			get => _Gdc_42412_83_Range_A_conductivity_1_ep_0 ?? (_Gdc_42412_83_Range_A_conductivity_1_ep_0 = CreateGdc_42412_83_Range_A_conductivity_1_ep_0<double>());
			set { _Gdc_42412_83_Range_A_conductivity_1_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42412_83_Range_A_conductivity_1_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42412_83_Range_A_conductivity_1_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42412_83_Range_A_conductivity_1_ep_1
		{
			get => _Gdc_42412_83_Range_A_conductivity_1_ep_1 ?? (_Gdc_42412_83_Range_A_conductivity_1_ep_1 = CreateGdc_42412_83_Range_A_conductivity_1_ep_1<double>());
			set { _Gdc_42412_83_Range_A_conductivity_1_ep_1.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_43701_83_Range_A_Percent_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_43701_83_Range_A_Percent_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_43701_83_Range_A_Percent_ep_0
		{
			get => _Gdc_43701_83_Range_A_Percent_ep_0 ?? (_Gdc_43701_83_Range_A_Percent_ep_0 = CreateGdc_43701_83_Range_A_Percent_ep_0<double>());
			set { _Gdc_43701_83_Range_A_Percent_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_43701_83_Range_A_Percent_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_43701_83_Range_A_Percent_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 16], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_43701_83_Range_A_Percent_ep_1
		{
			get => _Gdc_43701_83_Range_A_Percent_ep_1 ?? (_Gdc_43701_83_Range_A_Percent_ep_1 = CreateGdc_43701_83_Range_A_Percent_ep_1<double>());
			set { _Gdc_43701_83_Range_A_Percent_ep_1.Value = value.Value; }
		}
		/// <summary>
		/// Slots 17 and 18 close the block of measurement pairs, so the last measurement slot is
		/// Offset + 18.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42952_83_Range_A_pressure_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42952_83_Range_A_pressure_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 17], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42952_83_Range_A_pressure_ep_0
		{
			get => _Gdc_42952_83_Range_A_pressure_ep_0 ?? (_Gdc_42952_83_Range_A_pressure_ep_0 = CreateGdc_42952_83_Range_A_pressure_ep_0<double>());
			set { _Gdc_42952_83_Range_A_pressure_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42952_83_Range_A_pressure_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42952_83_Range_A_pressure_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 18], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42952_83_Range_A_pressure_ep_1
		{
			get => _Gdc_42952_83_Range_A_pressure_ep_1 ?? (_Gdc_42952_83_Range_A_pressure_ep_1 = CreateGdc_42952_83_Range_A_pressure_ep_1<double>());
			set { _Gdc_42952_83_Range_A_pressure_ep_1.Value = value.Value; }
		}
		/// <summary>
		/// Slots 19 to 24 hold three alternative cutoff pairs: the base pair, _1 and _2.
		/// LFCThreshold chooses among the ep_0 ends by IsValid at read time, and LFCHysteresis
		/// chooses among the ep_1 ends in the same way.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42413_83_Low_Flow_Cutoff_A_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42413_83_Low_Flow_Cutoff_A_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_ep_0
		{
			get => _Gdc_42413_83_Low_Flow_Cutoff_A_ep_0 ?? (_Gdc_42413_83_Low_Flow_Cutoff_A_ep_0 = CreateGdc_42413_83_Low_Flow_Cutoff_A_ep_0<double>());
			set { _Gdc_42413_83_Low_Flow_Cutoff_A_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42413_83_Low_Flow_Cutoff_A_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42413_83_Low_Flow_Cutoff_A_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_ep_1
		{
			get => _Gdc_42413_83_Low_Flow_Cutoff_A_ep_1 ?? (_Gdc_42413_83_Low_Flow_Cutoff_A_ep_1 = CreateGdc_42413_83_Low_Flow_Cutoff_A_ep_1<double>());
			set { _Gdc_42413_83_Low_Flow_Cutoff_A_ep_1.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42413_83_Low_Flow_Cutoff_A_1_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_0
		{
			get => _Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_0 ?? (_Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_0 = CreateGdc_42413_83_Low_Flow_Cutoff_A_1_ep_0<double>());
			set { _Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42413_83_Low_Flow_Cutoff_A_1_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_1
		{
			get => _Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_1 ?? (_Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_1 = CreateGdc_42413_83_Low_Flow_Cutoff_A_1_ep_1<double>());
			set { _Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_1.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42413_83_Low_Flow_Cutoff_A_2_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_0
		{
			get => _Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_0 ?? (_Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_0 = CreateGdc_42413_83_Low_Flow_Cutoff_A_2_ep_0<double>());
			set { _Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42413_83_Low_Flow_Cutoff_A_2_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 24], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_1
		{
			get => _Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_1 ?? (_Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_1 = CreateGdc_42413_83_Low_Flow_Cutoff_A_2_ep_1<double>());
			set { _Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_1.Value = value.Value; }
		}
		/// <summary>
		/// Slot 25 stands alone. It belongs to no pair, and besides ClassArguments no other member
		/// of this class refers to it.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_38004_83_Time_Constant_A_analog;
		private HMI.Core.TypedArgument<T> CreateGdc_38004_83_Time_Constant_A_analog<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_38004_83_Time_Constant_A_analog
		{
			get => _Gdc_38004_83_Time_Constant_A_analog ?? (_Gdc_38004_83_Time_Constant_A_analog = CreateGdc_38004_83_Time_Constant_A_analog<double>());
			set { _Gdc_38004_83_Time_Constant_A_analog.Value = value.Value; }
		}
		/// <summary>
		/// Slots 26, 27 and 28 are three polarity arguments built from the same format-info key,
		/// each with its own container and slot. The explicit Polarity member tries them in that
		/// order, while Items uses only _1 and _2, one per end.
		/// </summary>
		public Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<int> _Gdc_38016_83_CO_A_Polarity;
		private Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<T> CreateGdc_38016_83_CO_A_Polarity<T>()
		{
			var enumContainer = new Gdc_38016_32_CO_A_Polarity_FormatInfo<T>("gdc_38016_32_CO_A_Polarity", this.Environment, this.TextResourceManager);
			return new Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 26], TextResourceManager,
			toComboMember: new HMI.Core.TypedArgumentConversion<T, Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>>(
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
			),
			fromComboMember: new HMI.Core.TypedArgumentConversion<Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>, T>(
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)
			), allValues: enumContainer.All
			);
		}

		/// <summary>
		/// Returns the slot 26 wrapper. This is the first candidate in the Polarity selection, and
		/// it does not appear in Items.
		/// </summary>
		public Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<int> Gdc_38016_83_CO_A_Polarity
		{
			get => _Gdc_38016_83_CO_A_Polarity ?? (_Gdc_38016_83_CO_A_Polarity = CreateGdc_38016_83_CO_A_Polarity<int>());
			set { _Gdc_38016_83_CO_A_Polarity.Value = value.Value; }
		}
		/// <summary>
		/// The slot 27 variant. It is passed into the ep_0 element of Items and is the second
		/// Polarity candidate.
		/// </summary>
		public Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<int> _Gdc_38016_83_CO_A_Polarity_1;
		private Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<T> CreateGdc_38016_83_CO_A_Polarity_1<T>()
		{
			var enumContainer = new Gdc_38016_32_CO_A_Polarity_FormatInfo<T>("gdc_38016_32_CO_A_Polarity", this.Environment, this.TextResourceManager);
			return new Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 27], TextResourceManager,
			toComboMember: new HMI.Core.TypedArgumentConversion<T, Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>>(
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
			),
			fromComboMember: new HMI.Core.TypedArgumentConversion<Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>, T>(
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)
			), allValues: enumContainer.All
			);
		}

		public Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<int> Gdc_38016_83_CO_A_Polarity_1
		{
			get => _Gdc_38016_83_CO_A_Polarity_1 ?? (_Gdc_38016_83_CO_A_Polarity_1 = CreateGdc_38016_83_CO_A_Polarity_1<int>());
			set { _Gdc_38016_83_CO_A_Polarity_1.Value = value.Value; }
		}
		/// <summary>
		/// The slot 28 variant. It is passed into the ep_1 element of Items and is the last
		/// Polarity candidate.
		/// </summary>
		public Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<int> _Gdc_38016_83_CO_A_Polarity_2;
		private Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<T> CreateGdc_38016_83_CO_A_Polarity_2<T>()
		{
			var enumContainer = new Gdc_38016_32_CO_A_Polarity_FormatInfo<T>("gdc_38016_32_CO_A_Polarity", this.Environment, this.TextResourceManager);
			return new Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 28], TextResourceManager,
			toComboMember: new HMI.Core.TypedArgumentConversion<T, Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>>(
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
			),
			fromComboMember: new HMI.Core.TypedArgumentConversion<Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>, T>(
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)
			), allValues: enumContainer.All
			);
		}

		public Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<int> Gdc_38016_83_CO_A_Polarity_2
		{
			get => _Gdc_38016_83_CO_A_Polarity_2 ?? (_Gdc_38016_83_CO_A_Polarity_2 = CreateGdc_38016_83_CO_A_Polarity_2<int>());
			set { _Gdc_38016_83_CO_A_Polarity_2.Value = value.Value; }
		}
		/// <summary>
		/// Enum slot 29. Besides ClassArguments, no other member here reads it.
		/// </summary>
		public Gdc_42484_32_Current_Span_A_FormatInfo_ItemTypedArgument<int> _Gdc_42484_83_Current_Span_A;
		private Gdc_42484_32_Current_Span_A_FormatInfo_ItemTypedArgument<T> CreateGdc_42484_83_Current_Span_A<T>()
		{
			var enumContainer = new Gdc_42484_32_Current_Span_A_FormatInfo<T>("gdc_42484_32_Current_Span_A", this.Environment, this.TextResourceManager);
			return new Gdc_42484_32_Current_Span_A_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 29], TextResourceManager,
			toComboMember: new HMI.Core.TypedArgumentConversion<T, Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>>(
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
			),
			fromComboMember: new HMI.Core.TypedArgumentConversion<Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>, T>(
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)
			), allValues: enumContainer.All
			);
		}

		public Gdc_42484_32_Current_Span_A_FormatInfo_ItemTypedArgument<int> Gdc_42484_83_Current_Span_A
		{
			get => _Gdc_42484_83_Current_Span_A ?? (_Gdc_42484_83_Current_Span_A = CreateGdc_42484_83_Current_Span_A<int>());
			set { _Gdc_42484_83_Current_Span_A.Value = value.Value; }
		}
		/// <summary>
		/// Slots 30 and 31 form the first pair of CurrentInterval, and their ends also enter Items
		/// as per-end values.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42466_83_Range_0_100_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42466_83_Range_0_100_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 30], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42466_83_Range_0_100_ep_0
		{
			get => _Gdc_42466_83_Range_0_100_ep_0 ?? (_Gdc_42466_83_Range_0_100_ep_0 = CreateGdc_42466_83_Range_0_100_ep_0<double>());
			set { _Gdc_42466_83_Range_0_100_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42466_83_Range_0_100_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42466_83_Range_0_100_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 31], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42466_83_Range_0_100_ep_1
		{
			get => _Gdc_42466_83_Range_0_100_ep_1 ?? (_Gdc_42466_83_Range_0_100_ep_1 = CreateGdc_42466_83_Range_0_100_ep_1<double>());
			set { _Gdc_42466_83_Range_0_100_ep_1.Value = value.Value; }
		}
		/// <summary>
		/// Slots 32 to 34 supply current bounds. Min0 and Min4 are alternative lower ends that
		/// share Max20 as the upper end in CurrentInterval, and each is exposed again under a
		/// shorter interface name near the end of the class.
		/// </summary>
		public HMI.Core.TypedArgument<double> _TerminalA_CurrentMin0;
		private HMI.Core.TypedArgument<T> CreateTerminalA_CurrentMin0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 32], TextResourceManager);
		public HMI.Core.TypedArgument<double> TerminalA_CurrentMin0
		{
			get => _TerminalA_CurrentMin0 ?? (_TerminalA_CurrentMin0 = CreateTerminalA_CurrentMin0<double>());
			set { _TerminalA_CurrentMin0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _TerminalA_CurrentMin4;
		private HMI.Core.TypedArgument<T> CreateTerminalA_CurrentMin4<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 33], TextResourceManager);
		public HMI.Core.TypedArgument<double> TerminalA_CurrentMin4
		{
			get => _TerminalA_CurrentMin4 ?? (_TerminalA_CurrentMin4 = CreateTerminalA_CurrentMin4<double>());
			set { _TerminalA_CurrentMin4.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _TerminalA_CurrentMax20;
		private HMI.Core.TypedArgument<T> CreateTerminalA_CurrentMax20<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 34], TextResourceManager);
		public HMI.Core.TypedArgument<double> TerminalA_CurrentMax20
		{
			get => _TerminalA_CurrentMax20 ?? (_TerminalA_CurrentMax20 = CreateTerminalA_CurrentMax20<double>());
			set { _TerminalA_CurrentMax20.Value = value.Value; }
		}
		/// <summary>
		/// Slots 35 and 36 form the configurable extended pair. It is the first pair in
		/// ExtendedInterval, and its ends also go into Items.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42407_83_Extended_Range_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42407_83_Extended_Range_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 35], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42407_83_Extended_Range_ep_0
		{
			get => _Gdc_42407_83_Extended_Range_ep_0 ?? (_Gdc_42407_83_Extended_Range_ep_0 = CreateGdc_42407_83_Extended_Range_ep_0<double>());
			set { _Gdc_42407_83_Extended_Range_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42407_83_Extended_Range_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42407_83_Extended_Range_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 36], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42407_83_Extended_Range_ep_1
		{
			get => _Gdc_42407_83_Extended_Range_ep_1 ?? (_Gdc_42407_83_Extended_Range_ep_1 = CreateGdc_42407_83_Extended_Range_ep_1<double>());
			set { _Gdc_42407_83_Extended_Range_ep_1.Value = value.Value; }
		}
		/// <summary>
		/// Slots 37 to 39 are fixed extended bounds. ExtendedInterval pairs each minimum with the
		/// single Fixed_Max, and lists the HART pair (38, 39) before the Non_HART pair (37, 39),
		/// even though the slots run the other way.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Extended_Range_CO_A_Fixed_Min_Non_HART;
		private HMI.Core.TypedArgument<T> CreateExtended_Range_CO_A_Fixed_Min_Non_HART<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 37], TextResourceManager);
		public HMI.Core.TypedArgument<double> Extended_Range_CO_A_Fixed_Min_Non_HART
		{
			get => _Extended_Range_CO_A_Fixed_Min_Non_HART ?? (_Extended_Range_CO_A_Fixed_Min_Non_HART = CreateExtended_Range_CO_A_Fixed_Min_Non_HART<double>());
			set { _Extended_Range_CO_A_Fixed_Min_Non_HART.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Extended_Range_CO_A_Fixed_Min_HART;
		private HMI.Core.TypedArgument<T> CreateExtended_Range_CO_A_Fixed_Min_HART<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 38], TextResourceManager);
		public HMI.Core.TypedArgument<double> Extended_Range_CO_A_Fixed_Min_HART
		{
			get => _Extended_Range_CO_A_Fixed_Min_HART ?? (_Extended_Range_CO_A_Fixed_Min_HART = CreateExtended_Range_CO_A_Fixed_Min_HART<double>());
			set { _Extended_Range_CO_A_Fixed_Min_HART.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Extended_Range_CO_A_Fixed_Max;
		private HMI.Core.TypedArgument<T> CreateExtended_Range_CO_A_Fixed_Max<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 39], TextResourceManager);
		public HMI.Core.TypedArgument<double> Extended_Range_CO_A_Fixed_Max
		{
			get => _Extended_Range_CO_A_Fixed_Max ?? (_Extended_Range_CO_A_Fixed_Max = CreateExtended_Range_CO_A_Fixed_Max<double>());
			set { _Extended_Range_CO_A_Fixed_Max.Value = value.Value; }
		}
		/// <summary>
		/// Slots 40 and 41 are two alternative alarm code arguments built from one key.
		/// ErrorCurrentSelection exposes whichever of them is valid first.
		/// </summary>
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<int> _Gdc_38038_83_Alarm_Code_A;
		private Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<T> CreateGdc_38038_83_Alarm_Code_A<T>()
		{
			var enumContainer = new Gdc_38038_32_Alarm_Code_A_FormatInfo<T>("gdc_38038_32_Alarm_Code_A", this.Environment, this.TextResourceManager);
			return new Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 40], TextResourceManager,
			toComboMember: new HMI.Core.TypedArgumentConversion<T, Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>>(
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
			),
			fromComboMember: new HMI.Core.TypedArgumentConversion<Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>, T>(
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)
			), allValues: enumContainer.All
			);
		}

		/// <summary>
		/// Returns the slot 40 wrapper, which ErrorCurrentSelection prefers whenever it is valid.
		/// </summary>
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<int> Gdc_38038_83_Alarm_Code_A
		{
			get => _Gdc_38038_83_Alarm_Code_A ?? (_Gdc_38038_83_Alarm_Code_A = CreateGdc_38038_83_Alarm_Code_A<int>());
			set { _Gdc_38038_83_Alarm_Code_A.Value = value.Value; }
		}
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<int> _Gdc_38038_83_Alarm_Code_A_1;
		private Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<T> CreateGdc_38038_83_Alarm_Code_A_1<T>()
		{
			var enumContainer = new Gdc_38038_32_Alarm_Code_A_FormatInfo<T>("gdc_38038_32_Alarm_Code_A", this.Environment, this.TextResourceManager);
			return new Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 41], TextResourceManager,
			toComboMember: new HMI.Core.TypedArgumentConversion<T, Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>>(
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
			),
			fromComboMember: new HMI.Core.TypedArgumentConversion<Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>, T>(
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)
			), allValues: enumContainer.All
			);
		}

		/// <summary>
		/// Returns the slot 41 wrapper, which is only chosen by ErrorCurrentSelection when slot 40
		/// is not valid.
		/// </summary>
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<int> Gdc_38038_83_Alarm_Code_A_1
		{
			get => _Gdc_38038_83_Alarm_Code_A_1 ?? (_Gdc_38038_83_Alarm_Code_A_1 = CreateGdc_38038_83_Alarm_Code_A_1<int>());
			set { _Gdc_38038_83_Alarm_Code_A_1.Value = value.Value; }
		}
		/// <summary>
		/// Slot 42 is read by ErrorCurrent, which returns the wrapper's Value rather than the
		/// wrapper itself.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_38033_83_Custom_Error_Current_A;
		private HMI.Core.TypedArgument<T> CreateGdc_38033_83_Custom_Error_Current_A<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 42], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_38033_83_Custom_Error_Current_A
		{
			get => _Gdc_38033_83_Custom_Error_Current_A ?? (_Gdc_38033_83_Custom_Error_Current_A = CreateGdc_38033_83_Custom_Error_Current_A<double>());
			set { _Gdc_38033_83_Custom_Error_Current_A.Value = value.Value; }
		}
		/// <summary>
		/// The property name and the format-info key differ here. Only the key string reaches the
		/// container. Slot 43 has no reader besides ClassArguments.
		/// </summary>
		public Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_ItemTypedArgument<int> _Gdc_38041_83_Error_Condition_A;
		private Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_ItemTypedArgument<T> CreateGdc_38041_83_Error_Condition_A<T>()
		{
			var enumContainer = new Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo<T>("gdc_38041_32_Stromausgang_A_Fehlererkennung", this.Environment, this.TextResourceManager);
			return new Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 43], TextResourceManager,
			toComboMember: new HMI.Core.TypedArgumentConversion<T, Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>>(
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
			),
			fromComboMember: new HMI.Core.TypedArgumentConversion<Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>, T>(
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)
			), allValues: enumContainer.All
			);
		}

		public Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_ItemTypedArgument<int> Gdc_38041_83_Error_Condition_A
		{
			get => _Gdc_38041_83_Error_Condition_A ?? (_Gdc_38041_83_Error_Condition_A = CreateGdc_38041_83_Error_Condition_A<int>());
			set { _Gdc_38041_83_Error_Condition_A.Value = value.Value; }
		}
		/// <summary>
		/// Slots 44 and 45 are standalone values that no range or interval member pairs. They are
		/// reachable only through their own properties and ClassArguments.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_23557_83_4mA_Trimming_A;
		private HMI.Core.TypedArgument<T> CreateGdc_23557_83_4mA_Trimming_A<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 44], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_23557_83_4mA_Trimming_A
		{
			get => _Gdc_23557_83_4mA_Trimming_A ?? (_Gdc_23557_83_4mA_Trimming_A = CreateGdc_23557_83_4mA_Trimming_A<double>());
			set { _Gdc_23557_83_4mA_Trimming_A.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_23558_83_20mA_Trimming_A;
		private HMI.Core.TypedArgument<T> CreateGdc_23558_83_20mA_Trimming_A<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 45], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_23558_83_20mA_Trimming_A
		{
			get => _Gdc_23558_83_20mA_Trimming_A ?? (_Gdc_23558_83_20mA_Trimming_A = CreateGdc_23558_83_20mA_Trimming_A<double>());
			set { _Gdc_23558_83_20mA_Trimming_A.Value = value.Value; }
		}
		/// <summary>
		/// As with slot 43, the key string passed to the container differs from the property name.
		/// Slot 46 is read only through its property and ClassArguments.
		/// </summary>
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_ItemTypedArgument<int> _Gdc_38017_83_Special_Function_RS_A;
		private Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_ItemTypedArgument<T> CreateGdc_38017_83_Special_Function_RS_A<T>()
		{
			var enumContainer = new Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo<T>("gdc_38017_32_Stromausgang_A_Ctrl_BU", this.Environment, this.TextResourceManager);
			return new Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 46], TextResourceManager,
			toComboMember: new HMI.Core.TypedArgumentConversion<T, Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>>(
				(a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
			),
			fromComboMember: new HMI.Core.TypedArgumentConversion<Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>, T>(
				(a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)
			), allValues: enumContainer.All
			);
		}

		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_ItemTypedArgument<int> Gdc_38017_83_Special_Function_RS_A
		{
			get => _Gdc_38017_83_Special_Function_RS_A ?? (_Gdc_38017_83_Special_Function_RS_A = CreateGdc_38017_83_Special_Function_RS_A<int>());
			set { _Gdc_38017_83_Special_Function_RS_A.Value = value.Value; }
		}
		/// <summary>
		/// Slot 47 is the preferred candidate of LimitationThreshold and the last ep_0 value in
		/// Items. Slot 48 is the only hysteresis candidate, and slot 49 is the fallback threshold.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42415_83_Threshold_RS_A_ep_0;
		private HMI.Core.TypedArgument<T> CreateGdc_42415_83_Threshold_RS_A_ep_0<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 47], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42415_83_Threshold_RS_A_ep_0
		{
			get => _Gdc_42415_83_Threshold_RS_A_ep_0 ?? (_Gdc_42415_83_Threshold_RS_A_ep_0 = CreateGdc_42415_83_Threshold_RS_A_ep_0<double>());
			set { _Gdc_42415_83_Threshold_RS_A_ep_0.Value = value.Value; }
		}
		public HMI.Core.TypedArgument<double> _Gdc_42415_83_Threshold_RS_A_ep_1;
		private HMI.Core.TypedArgument<T> CreateGdc_42415_83_Threshold_RS_A_ep_1<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 48], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42415_83_Threshold_RS_A_ep_1
		{
			get => _Gdc_42415_83_Threshold_RS_A_ep_1 ?? (_Gdc_42415_83_Threshold_RS_A_ep_1 = CreateGdc_42415_83_Threshold_RS_A_ep_1<double>());
			set { _Gdc_42415_83_Threshold_RS_A_ep_1.Value = value.Value; }
		}
		/// <summary>
		/// Slot 49 is the highest index, Offset + 49, which is why StructureLength is 50.
		/// </summary>
		public HMI.Core.TypedArgument<double> _Gdc_42415_83_Threshold_RS_A_External_Range;
		private HMI.Core.TypedArgument<T> CreateGdc_42415_83_Threshold_RS_A_External_Range<T>() => new HMI.Core.TypedArgument<T>(Arguments[Offset + 49], TextResourceManager);
		public HMI.Core.TypedArgument<double> Gdc_42415_83_Threshold_RS_A_External_Range
		{
			get => _Gdc_42415_83_Threshold_RS_A_External_Range ?? (_Gdc_42415_83_Threshold_RS_A_External_Range = CreateGdc_42415_83_Threshold_RS_A_External_Range<double>());
			set { _Gdc_42415_83_Threshold_RS_A_External_Range.Value = value.Value; }
		}
		/// <summary>
		/// Built once on first read and cached, like the wrappers. Reading Items forces creation of
		/// the 32 wrappers it references, 16 per element.
		/// </summary>
		public TerminalA_ESs[] _Items;
		public TerminalA_ESs[] Items
		{
			// The constructor arguments are positional, so their order must match the
			// TerminalA_ESs parameter list. Both calls use the same order, with every ep_0 slot
			// (plus Polarity_1) in the first call swapped for its ep_1 counterpart (plus
			// Polarity_2) in the second. A new pair must therefore be added to both calls at the
			// same position.
			get => _Items ?? (_Items = new TerminalA_ESs[]
			{
				new TerminalA_ESs(
					Gdc_42409_83_Range_A_volume_flow_ep_0,
					Gdc_42410_83_Range_A_mass_flow_ep_0,
					Gdc_42408_83_Range_A_flow_speed_ep_0,
					Gdc_42411_83_Range_A_temperature_ep_0,
					Gdc_42411_83_Range_A_temperature_1_ep_0,
					Gdc_42412_83_Range_A_conductivity_ep_0,
					Gdc_42412_83_Range_A_conductivity_1_ep_0,
					Gdc_43701_83_Range_A_Percent_ep_0,
					Gdc_42952_83_Range_A_pressure_ep_0,
					Gdc_42413_83_Low_Flow_Cutoff_A_ep_0,
					Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_0,
					Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_0,
					Gdc_38016_83_CO_A_Polarity_1,
					Gdc_42466_83_Range_0_100_ep_0,
					Gdc_42407_83_Extended_Range_ep_0,
					Gdc_42415_83_Threshold_RS_A_ep_0),
				new TerminalA_ESs(
					Gdc_42409_83_Range_A_volume_flow_ep_1,
					Gdc_42410_83_Range_A_mass_flow_ep_1,
					Gdc_42408_83_Range_A_flow_speed_ep_1,
					Gdc_42411_83_Range_A_temperature_ep_1,
					Gdc_42411_83_Range_A_temperature_1_ep_1,
					Gdc_42412_83_Range_A_conductivity_ep_1,
					Gdc_42412_83_Range_A_conductivity_1_ep_1,
					Gdc_43701_83_Range_A_Percent_ep_1,
					Gdc_42952_83_Range_A_pressure_ep_1,
					Gdc_42413_83_Low_Flow_Cutoff_A_ep_1,
					Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_1,
					Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_1,
					Gdc_38016_83_CO_A_Polarity_2,
					Gdc_42466_83_Range_0_100_ep_1,
					Gdc_42407_83_Extended_Range_ep_1,
					Gdc_42415_83_Threshold_RS_A_ep_1)
			}
			);
		}
		/// <summary>
		/// Fixed at 50 to cover Offset + 0 through Offset + 49. For example, with offset 50 this
		/// block spans Arguments[50] to Arguments[99]. The value is a literal, so it does not
		/// follow edits to the slot list.
		/// </summary>
		public int StructureLength
		{
			get => 50;
		}

		/// <summary>
		/// Yields all 50 wrappers in slot order, so the position of each yield equals its slot
		/// index. As an iterator it runs lazily: a partial enumeration creates only the wrappers it
		/// reaches. Each new enumeration starts again at slot 0 and returns the cached instances.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				yield return Gdc_44000_83_DevVar_A_analog;
				yield return Gdc_42409_83_Range_A_volume_flow_ep_0;
				yield return Gdc_42409_83_Range_A_volume_flow_ep_1;
				yield return Gdc_42410_83_Range_A_mass_flow_ep_0;
				yield return Gdc_42410_83_Range_A_mass_flow_ep_1;
				yield return Gdc_42408_83_Range_A_flow_speed_ep_0;
				yield return Gdc_42408_83_Range_A_flow_speed_ep_1;
				yield return Gdc_42411_83_Range_A_temperature_ep_0;
				yield return Gdc_42411_83_Range_A_temperature_ep_1;
				yield return Gdc_42411_83_Range_A_temperature_1_ep_0;
				yield return Gdc_42411_83_Range_A_temperature_1_ep_1;
				yield return Gdc_42412_83_Range_A_conductivity_ep_0;
				yield return Gdc_42412_83_Range_A_conductivity_ep_1;
				yield return Gdc_42412_83_Range_A_conductivity_1_ep_0;
				yield return Gdc_42412_83_Range_A_conductivity_1_ep_1;
				yield return Gdc_43701_83_Range_A_Percent_ep_0;
				yield return Gdc_43701_83_Range_A_Percent_ep_1;
				yield return Gdc_42952_83_Range_A_pressure_ep_0;
				yield return Gdc_42952_83_Range_A_pressure_ep_1;
				yield return Gdc_42413_83_Low_Flow_Cutoff_A_ep_0;
				yield return Gdc_42413_83_Low_Flow_Cutoff_A_ep_1;
				yield return Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_0;
				yield return Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_1;
				yield return Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_0;
				yield return Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_1;
				yield return Gdc_38004_83_Time_Constant_A_analog;
				yield return Gdc_38016_83_CO_A_Polarity;
				yield return Gdc_38016_83_CO_A_Polarity_1;
				yield return Gdc_38016_83_CO_A_Polarity_2;
				yield return Gdc_42484_83_Current_Span_A;
				yield return Gdc_42466_83_Range_0_100_ep_0;
				yield return Gdc_42466_83_Range_0_100_ep_1;
				// Positions 32 to 34 yield the current bounds under their TerminalA_ names. The
				// CurrentMin and CurrentMax aliases return these same objects, so the bounds are
				// not listed twice.
				yield return TerminalA_CurrentMin0;
				yield return TerminalA_CurrentMin4;
				yield return TerminalA_CurrentMax20;
				yield return Gdc_42407_83_Extended_Range_ep_0;
				yield return Gdc_42407_83_Extended_Range_ep_1;
				yield return Extended_Range_CO_A_Fixed_Min_Non_HART;
				yield return Extended_Range_CO_A_Fixed_Min_HART;
				yield return Extended_Range_CO_A_Fixed_Max;
				yield return Gdc_38038_83_Alarm_Code_A;
				yield return Gdc_38038_83_Alarm_Code_A_1;
				yield return Gdc_38033_83_Custom_Error_Current_A;
				yield return Gdc_38041_83_Error_Condition_A;
				yield return Gdc_23557_83_4mA_Trimming_A;
				yield return Gdc_23558_83_20mA_Trimming_A;
				yield return Gdc_38017_83_Special_Function_RS_A;
				yield return Gdc_42415_83_Threshold_RS_A_ep_0;
				yield return Gdc_42415_83_Threshold_RS_A_ep_1;
				// Last yield, at position 49. The number of yields has to stay equal to
				// StructureLength.
				yield return Gdc_42415_83_Threshold_RS_A_External_Range;
			}
		}

		/// <summary>
		/// Yields nothing, so this contract contributes no text resources of its own. The enum
		/// containers receive the text resource manager directly instead.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}

		/// <summary>
		/// Get-only and assigned once in the constructor, so every wrapper created later, whenever
		/// it is first read, uses the same base index.
		/// </summary>
		public int Offset { get; }
		/// <summary>
		/// Only the offset is stored here; no wrapper is created. The length of the arguments array
		/// is not compared with Offset + 50, and each slot is first indexed when its property is
		/// read.
		/// </summary>
		public TerminalA_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		/// <summary>
		/// Returns the cached slot 0 wrapper, typed as the interface's combo type, and creates it
		/// on the first read.
		/// </summary>
		public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> MeasurementSelection => this.Gdc_44000_83_DevVar_A_analog;
		/// <summary>
		/// A new Range and a new list are built on every read, but the tuples hold the cached
		/// wrappers, so their values are current. The list order is fixed: volume flow, mass flow,
		/// flow speed, temperature, conductivity, percent, pressure, then temperature_1 and
		/// conductivity_1 at positions 7 and 8. This order differs from the slot order.
		/// </summary>
		public global::CurrentOutputService.Contract.GDC.IRange MeasurementRanges => new Range
		{
			Ranges = new System.Collections.Generic.List<System.Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>
			{
				System.Tuple.Create(Gdc_42409_83_Range_A_volume_flow_ep_0, Gdc_42409_83_Range_A_volume_flow_ep_1),
				System.Tuple.Create(Gdc_42410_83_Range_A_mass_flow_ep_0, Gdc_42410_83_Range_A_mass_flow_ep_1),
				System.Tuple.Create(Gdc_42408_83_Range_A_flow_speed_ep_0, Gdc_42408_83_Range_A_flow_speed_ep_1),
				System.Tuple.Create(Gdc_42411_83_Range_A_temperature_ep_0, Gdc_42411_83_Range_A_temperature_ep_1),
				System.Tuple.Create(Gdc_42412_83_Range_A_conductivity_ep_0, Gdc_42412_83_Range_A_conductivity_ep_1),
				System.Tuple.Create(Gdc_43701_83_Range_A_Percent_ep_0, Gdc_43701_83_Range_A_Percent_ep_1),
				System.Tuple.Create(Gdc_42952_83_Range_A_pressure_ep_0, Gdc_42952_83_Range_A_pressure_ep_1),
				System.Tuple.Create(Gdc_42411_83_Range_A_temperature_1_ep_0, Gdc_42411_83_Range_A_temperature_1_ep_1),
				System.Tuple.Create(Gdc_42412_83_Range_A_conductivity_1_ep_0, Gdc_42412_83_Range_A_conductivity_1_ep_1),
			}
		};
		/// <summary>
		/// Three candidate current intervals, rebuilt on each read: the 0–100 pair, then (Min4,
		/// Max20), then (Min0, Max20). The same Max20 wrapper object appears in the last two
		/// tuples.
		/// </summary>
		public global::CurrentOutputService.Contract.GDC.IRange CurrentInterval => new Range
		{
			Ranges = new System.Collections.Generic.List<System.Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>
			{
				System.Tuple.Create(Gdc_42466_83_Range_0_100_ep_0, Gdc_42466_83_Range_0_100_ep_1),
				System.Tuple.Create(TerminalA_CurrentMin4, TerminalA_CurrentMax20),
				System.Tuple.Create(TerminalA_CurrentMin0, TerminalA_CurrentMax20),
			}
		};
		/// <summary>
		/// Same layout as CurrentInterval. The configurable extended pair comes first, followed by
		/// the HART and Non_HART fixed minimums, each paired with the one Fixed_Max wrapper.
		/// </summary>
		public global::CurrentOutputService.Contract.GDC.IRange ExtendedInterval => new Range
		{
			Ranges = new System.Collections.Generic.List<System.Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>
			{
				System.Tuple.Create(Gdc_42407_83_Extended_Range_ep_0, Gdc_42407_83_Extended_Range_ep_1),
				System.Tuple.Create(Extended_Range_CO_A_Fixed_Min_HART, Extended_Range_CO_A_Fixed_Max),
				System.Tuple.Create(Extended_Range_CO_A_Fixed_Min_Non_HART, Extended_Range_CO_A_Fixed_Max),
			}
		};

		/// <summary>
		/// Returns the stored double, not the wrapper, so the result is a snapshot taken at read
		/// time.
		/// </summary>
		public double ErrorCurrent => Gdc_38033_83_Custom_Error_Current_A.Value;
		/// <summary>
		/// Both predefined currents are literals and do not depend on any argument slot or on the
		/// offset.
		/// </summary>
		public double PredifinedLowErrorCurrent => 3.5;
		public double PredifinedHighErrorCurrent => 21.5;
		/// <summary>
		/// Checks slot 40 and then slot 41, and returns the first whose IsValid is true. If slot 40
		/// is valid it wins even when slot 41 is valid too. If neither is valid, the result is
		/// null. A new two-element array is built on every read.
		/// </summary>
		public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> ErrorCurrentSelection => new Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<int>[] { Gdc_38038_83_Alarm_Code_A, Gdc_38038_83_Alarm_Code_A_1 }.FirstOrDefault(x => x.IsValid);
		/// <summary>
		/// Same first-valid rule. Slot 47 is preferred, slot 49 is used only when 47 is not valid,
		/// and the result is null when neither is valid.
		/// </summary>
		public HMI.Core.TypedArgument<double> LimitationThreshold => (new HMI.Core.TypedArgument<double>[] { Gdc_42415_83_Threshold_RS_A_ep_0, Gdc_42415_83_Threshold_RS_A_External_Range }).FirstOrDefault(x => x.IsValid);
		/// <summary>
		/// There is no alternative here: the result is slot 48 when it is valid, and null
		/// otherwise.
		/// </summary>
		public HMI.Core.TypedArgument<double> LimitationHysteresis => Gdc_42415_83_Threshold_RS_A_ep_1.IsValid ? Gdc_42415_83_Threshold_RS_A_ep_1 : null;
		/// <summary>
		/// Returns the first valid slot among 19, 21 and 23. For example, if slot 19 is invalid and
		/// slot 21 is valid, slot 21 is returned whatever the state of slot 23.
		/// </summary>
		public HMI.Core.TypedArgument<double> LFCThreshold => (new HMI.Core.TypedArgument<double>[] { Gdc_42413_83_Low_Flow_Cutoff_A_ep_0, Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_0, Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_0}).FirstOrDefault(x => x.IsValid);
		/// <summary>
		/// Uses the same rule over slots 20, 22 and 24, independently of LFCThreshold. The two
		/// results belong to the same cutoff variant only when validity agrees within each pair.
		/// </summary>
		public HMI.Core.TypedArgument<double> LFCHysteresis => (new HMI.Core.TypedArgument<double>[] { Gdc_42413_83_Low_Flow_Cutoff_A_ep_1, Gdc_42413_83_Low_Flow_Cutoff_A_1_ep_1, Gdc_42413_83_Low_Flow_Cutoff_A_2_ep_1}).FirstOrDefault(x => x.IsValid);

		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an ICurrentOutputArgs
		/// reference. Candidates are checked in slot order 26, 27, 28; the first valid one wins,
		/// and the result is null when none is valid.
		/// </summary>
		HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> global::CurrentOutputService.Contract.GDC.ICurrentOutputArgs.Polarity => new Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<int>[] { Gdc_38016_83_CO_A_Polarity, Gdc_38016_83_CO_A_Polarity_1, Gdc_38016_83_CO_A_Polarity_2 }.FirstOrDefault(x => x.IsValid);
		/// <summary>
		/// These three aliases return the same cached wrappers as the TerminalA_ properties, so a
		/// write through either name changes the same argument.
		/// </summary>
		public HMI.Core.TypedArgument<double> CurrentMin0 => this.TerminalA_CurrentMin0;
		public HMI.Core.TypedArgument<double> CurrentMin4 => this.TerminalA_CurrentMin4;
		public HMI.Core.TypedArgument<double> CurrentMax20 => this.TerminalA_CurrentMax20;

		/// <summary>
		/// Returns an empty sequence, so this contract names no arguments that must be resolved
		/// before it.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> DependenciesResolvingRequiredArguments => Enumerable.Empty<HMI.Core.IArgument>();
	}
}
