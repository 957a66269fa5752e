/*
 * Maps a flat argument array onto nested simulation contracts for several output and input
 * channels. OutputSimulations_ES lazily creates seventeen child contracts. It gives each one the
 * shared Arguments, Environment and TextResourceManager, plus a start index that steps by five
 * from its own Offset. Each child reads its fields at fixed positions after that start.
 * CurrentOutASimulation_ES is one such child: it has five arguments, and its enumerated ones are
 * wrapped as combo arguments whose choices come from a FormatInfo container, with each choice's
 * text and value fetched lazily by id. ClassArguments walks the children in offset order, so the
 * yielded arguments follow the array positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;

namespace IFC400
{
	namespace ER0_0_1
	{
		/// <summary>
		/// Groups the seventeen channel simulation contracts over one shared argument array, each
		/// placed in a five-wide slot starting at Offset.
		/// </summary>
		public class OutputSimulations_ES: ContractBase
		{			
			/// <summary>
			/// offset is the index in arguments of this block's first field; the children are
			/// placed relative to it.
			/// </summary>
			public OutputSimulations_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : 
				base(arguments, environment, textResourceManager)
			{
				Offset = offset;
			}

			/// <summary>
			/// Null until the matching getter first runs; the getter then caches the child here.
			/// </summary>
			public CurrentOutASimulation_ES _CurrentOutASimulation;
			/// <summary>
			/// Created on first read at slot 0 of this block, so with Offset 100 this child reads
			/// from Arguments[100] onward.
			/// </summary>
			public CurrentOutASimulation_ES CurrentOutASimulation
			{
				get
				{
					return _CurrentOutASimulation ?? (_CurrentOutASimulation = new CurrentOutASimulation_ES(Arguments, Environment, TextResourceManager, Offset));
				}
			}

			public FrequencyOutASimulation_ES _FrequencyOutASimulation;
			public FrequencyOutASimulation_ES FrequencyOutASimulation
			{
				get
				{
					// Five past CurrentOutASimulation's start: each getter adds the next multiple
					// of 5, so with Offset 100 this child starts at 105 and LimitSwitchDSimulation
					// at 180.
					return _FrequencyOutASimulation ?? (_FrequencyOutASimulation = new FrequencyOutASimulation_ES(Arguments, Environment, TextResourceManager, Offset + 5));
				}
			}

			public PulseOutASimulation_ES _PulseOutASimulation;
			public PulseOutASimulation_ES PulseOutASimulation
			{
				get
				{
					return _PulseOutASimulation ?? (_PulseOutASimulation = new PulseOutASimulation_ES(Arguments, Environment, TextResourceManager, Offset + 10));
				}
			}

			public StatusOutASimulation_ES _StatusOutASimulation;
			public StatusOutASimulation_ES StatusOutASimulation
			{
				get
				{
					return _StatusOutASimulation ?? (_StatusOutASimulation = new StatusOutASimulation_ES(Arguments, Environment, TextResourceManager, Offset + 15));
				}
			}

			public LimitSwitchASimulation_ES _LimitSwitchASimulation;
			public LimitSwitchASimulation_ES LimitSwitchASimulation
			{
				get
				{
					return _LimitSwitchASimulation ?? (_LimitSwitchASimulation = new LimitSwitchASimulation_ES(Arguments, Environment, TextResourceManager, Offset + 20));
				}
			}

			public ControlInputASimulation_ES _ControlInputASimulation;
			public ControlInputASimulation_ES ControlInputASimulation
			{
				get
				{
					return _ControlInputASimulation ?? (_ControlInputASimulation = new ControlInputASimulation_ES(Arguments, Environment, TextResourceManager, Offset + 25));
				}
			}

			public CurrentOutBSimulation_ES _CurrentOutBSimulation;
			public CurrentOutBSimulation_ES CurrentOutBSimulation
			{
				get
				{
					// Channel B children continue the stepping at 30 through 55, right after
					// channel A's six children at 0 through 25.
					return _CurrentOutBSimulation ?? (_CurrentOutBSimulation = new CurrentOutBSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 30));
				}
			}

			public FrequencyOutBSimulation_ES _FrequencyOutBSimulation;
			public FrequencyOutBSimulation_ES FrequencyOutBSimulation
			{
				get
				{
					return _FrequencyOutBSimulation ?? (_FrequencyOutBSimulation = new FrequencyOutBSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 35));
				}
			}

			public PulseOutBSimulation_ES _PulseOutBSimulation;
			public PulseOutBSimulation_ES PulseOutBSimulation
			{
				get
				{
					return _PulseOutBSimulation ?? (_PulseOutBSimulation = new PulseOutBSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 40));
				}
			}

			public StatusOutBSimulation_ES _StatusOutBSimulation;
			public StatusOutBSimulation_ES StatusOutBSimulation
			{
				get
				{
					return _StatusOutBSimulation ?? (_StatusOutBSimulation = new StatusOutBSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 45));
				}
			}

			public LimitSwitchBSimulation_ES _LimitSwitchBSimulation;
			public LimitSwitchBSimulation_ES LimitSwitchBSimulation
			{
				get
				{
					return _LimitSwitchBSimulation ?? (_LimitSwitchBSimulation = new LimitSwitchBSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 50));
				}
			}

			public ControlInputBSimulation_ES _ControlInputBSimulation;
			public ControlInputBSimulation_ES ControlInputBSimulation
			{
				get
				{
					return _ControlInputBSimulation ?? (_ControlInputBSimulation = new ControlInputBSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 55));
				}
			}

			public CurrentOutCSimulation_ES _CurrentOutCSimulation;
			public CurrentOutCSimulation_ES CurrentOutCSimulation
			{
				get
				{
					// Only one child uses a C channel, so the channel D children follow at 65.
					return _CurrentOutCSimulation ?? (_CurrentOutCSimulation = new CurrentOutCSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 60));
				}
			}

			public FrequencyOutDSimulation_ES _FrequencyOutDSimulation;
			public FrequencyOutDSimulation_ES FrequencyOutDSimulation
			{
				get
				{
					return _FrequencyOutDSimulation ?? (_FrequencyOutDSimulation = new FrequencyOutDSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 65));
				}
			}

			public PulseOutDSimulation_ES _PulseOutDSimulation;
			public PulseOutDSimulation_ES PulseOutDSimulation
			{
				get
				{
					return _PulseOutDSimulation ?? (_PulseOutDSimulation = new PulseOutDSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 70));
				}
			}

			public StatusOutDSimulation_ES _StatusOutDSimulation;
			public StatusOutDSimulation_ES StatusOutDSimulation
			{
				get
				{
					return _StatusOutDSimulation ?? (_StatusOutDSimulation = new StatusOutDSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 75));
				}
			}

			public LimitSwitchDSimulation_ES _LimitSwitchDSimulation;
			public LimitSwitchDSimulation_ES LimitSwitchDSimulation
			{
				get
				{
					// Last slot, 80 to 84, which ends the block exactly at StructureLength.
					return _LimitSwitchDSimulation ?? (_LimitSwitchDSimulation = new LimitSwitchDSimulation_ES(Arguments, Environment, TextResourceManager, Offset + 80));
				}
			}

			/// <summary>
			/// Seventeen children times five arguments each gives 85, so the next block in the
			/// array can start at Offset + 85.
			/// </summary>
			public int StructureLength{ get{return 85;} }

			public int Offset { get; }

			/// <summary>
			/// Concatenates the children's arguments in the same order as their offsets, creating
			/// any child not yet built through its getter.
			/// </summary>
			public IEnumerable<IArgument> ClassArguments
			{
				get
				{
					foreach (var c in CurrentOutASimulation.ClassArguments)
						yield return c;
					foreach (var c in FrequencyOutASimulation.ClassArguments)
						yield return c;
					foreach (var c in PulseOutASimulation.ClassArguments)
						yield return c;
					foreach (var c in StatusOutASimulation.ClassArguments)
						yield return c;
					foreach (var c in LimitSwitchASimulation.ClassArguments)
						yield return c;
					foreach (var c in ControlInputASimulation.ClassArguments)
						yield return c;
					foreach (var c in CurrentOutBSimulation.ClassArguments)
						yield return c;
					foreach (var c in FrequencyOutBSimulation.ClassArguments)
						yield return c;
					foreach (var c in PulseOutBSimulation.ClassArguments)
						yield return c;
					foreach (var c in StatusOutBSimulation.ClassArguments)
						yield return c;
					foreach (var c in LimitSwitchBSimulation.ClassArguments)
						yield return c;
					foreach (var c in ControlInputBSimulation.ClassArguments)
						yield return c;
					foreach (var c in CurrentOutCSimulation.ClassArguments)
						yield return c;
					foreach (var c in FrequencyOutDSimulation.ClassArguments)
						yield return c;
					foreach (var c in PulseOutDSimulation.ClassArguments)
						yield return c;
					foreach (var c in StatusOutDSimulation.ClassArguments)
						yield return c;
					foreach (var c in LimitSwitchDSimulation.ClassArguments)
						yield return c;
				}
			}
			public IEnumerable<ITextResource> TextResources
			{
				get
				{
					// Yields nothing; the children's text resources are not gathered here.
					yield break;
				}
			}
		}

		/// <summary>
		/// Wraps five consecutive arguments, Offset through Offset + 4, as typed fields for one
		/// current-output simulation.
		/// </summary>
		public class CurrentOutASimulation_ES: ContractBase
		{			
			public CurrentOutASimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : 
				base(arguments, environment, textResourceManager)
			{
				Offset = offset;
			}

			/// <summary>
			/// Cached combo wrapper for Arguments[Offset]; stays null until the getter runs.
			/// </summary>
			public Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_05152_28_CO_A_Simulation_Control;

            /// <summary>
            /// Builds a combo view of Arguments[Offset] whose choices are the items of a fresh
            /// FormatInfo container.
            /// </summary>
            private Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_05152_28_CO_A_Simulation_Control<T>()
			{

				var enumContainer = new Gdc_05152_28_CO_A_Simulation_Control_FormatInfo<T>("gdc_05152_28_CO_A_Simulation_Control", Environment, TextResourceManager);

				// The first lambda maps a raw value to the first item whose Value matches it, or
				// null when none does. The second lambda maps a chosen item back to its raw value.
				return new Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, 
					(a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
				(a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
			}
				
			/// <summary>
			/// T is fixed to int here, so the item values pass through
			/// EnumFieldConverter&lt;int&gt;.
			/// </summary>
			public Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_05152_28_CO_A_Simulation_Control
			{
				get
				{
					return _Gdc_05152_28_CO_A_Simulation_Control ?? (_Gdc_05152_28_CO_A_Simulation_Control = CreateGdc_05152_28_CO_A_Simulation_Control<int>());
				}
				// Copies only the Value into the cached wrapper rather than replacing it, so the
				// getter must have run first; the field is null until then.
				set
				{
					_Gdc_05152_28_CO_A_Simulation_Control.Value = value.Value;
				}
			}

			/// <summary>
			/// Plain typed wrapper for Arguments[Offset + 1], read as a double with no list of
			/// choices.
			/// </summary>
			public TypedArgument<double> _Gdc_05153_28_CO_A_Simulation_Value;

			private TypedArgument<T> CreateGdc_05153_28_CO_A_Simulation_Value<T>()
			{
				// Offset + 1 places the simulation value directly after the control field.
				return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
			}
				
			public TypedArgument<double> Gdc_05153_28_CO_A_Simulation_Value
			{
				get
				{
					return _Gdc_05153_28_CO_A_Simulation_Value ?? (_Gdc_05153_28_CO_A_Simulation_Value = CreateGdc_05153_28_CO_A_Simulation_Value<double>());
				}
				set
				{
					_Gdc_05153_28_CO_A_Simulation_Value.Value = value.Value;
				}
			}

			public Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<int> _Gdc_04408_32_unit_mA;

            private Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<T> CreateGdc_04408_32_unit_mA<T>()
			{

				// This container holds a single item, so the unit combo offers one choice.
				var enumContainer = new Gdc_04408_32_unit_mA_FormatInfo<T>("gdc_04408_32_unit_mA", Environment, TextResourceManager);

				// Offset + 2, after the control and value fields.
				return new Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, 
					(a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
				(a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
			}
				
			public Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<int> Gdc_04408_32_unit_mA
			{
				get
				{
					return _Gdc_04408_32_unit_mA ?? (_Gdc_04408_32_unit_mA = CreateGdc_04408_32_unit_mA<int>());
				}
				set
				{
					_Gdc_04408_32_unit_mA.Value = value.Value;
				}
			}

			public CurrentOutASimulationValid_FormatInfo_ItemTypedArgument<int> _CurrentOutASimulationValid;

            private CurrentOutASimulationValid_FormatInfo_ItemTypedArgument<T> CreateCurrentOutASimulationValid<T>()
			{

				var enumContainer = new CurrentOutASimulationValid_FormatInfo<T>("CurrentOutASimulationValid", Environment, TextResourceManager);

				// Offset + 3; the item list comes from the container built just above.
				return new CurrentOutASimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, 
					(a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
				(a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
			}
				
			public CurrentOutASimulationValid_FormatInfo_ItemTypedArgument<int> CurrentOutASimulationValid
			{
				get
				{
					return _CurrentOutASimulationValid ?? (_CurrentOutASimulationValid = CreateCurrentOutASimulationValid<int>());
				}
				set
				{
					_CurrentOutASimulationValid.Value = value.Value;
				}
			}

			public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;

            private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
			{

				var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);

				// Offset + 4, the last of the five slots covered by StructureLength.
				return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, 
					(a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
				(a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
			}
				
			public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
			{
				get
				{
					return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
				}
				set
				{
					_SimulationReadOnlyFalse.Value = value.Value;
				}
			}

			/// <summary>
			/// Must match the highest index used above plus one (Offset + 4 → 5), since the parent
			/// steps its children by this width.
			/// </summary>
			public int StructureLength{ get{return 5;} }

			public int Offset { get; }

			/// <summary>
			/// Yields the five wrappers in the same order as their array indices, creating each one
			/// on first enumeration.
			/// </summary>
			public IEnumerable<IArgument> ClassArguments
			{
				get
				{					
					yield return Gdc_05152_28_CO_A_Simulation_Control;
					yield return Gdc_05153_28_CO_A_Simulation_Value;
					yield return Gdc_04408_32_unit_mA;
					yield return CurrentOutASimulationValid;
					yield return SimulationReadOnlyFalse;
				}
			}
			public IEnumerable<ITextResource> TextResources
			{
				get
				{
					yield break;
				}
			}
		}			

		/// <summary>
		/// Holds the choices for the control combo. Each item is created on first access and keyed
		/// by an id that the inherited ValuesGetter resolves.
		/// </summary>
		public class Gdc_05152_28_CO_A_Simulation_Control_FormatInfo<T>: EnumBase, ILocalizable
		{
			/// <summary>
			/// Null until the property below first creates it; the same instance is then reused.
			/// </summary>
			public Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05152_36_0_Text;
			public Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05152_36_1_Text;
			public Gdc_05152_28_CO_A_Simulation_Control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager): base(name, environment, textResourceManager) {}

			public Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05152_36_0_Text
			{
				get
				{
					// The id string selects this item's entries when its fields are later looked
					// up through ValuesGetter.
					return _Gdc_05152_36_0_Text ?? (_Gdc_05152_36_0_Text = new Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05152_36_0_Text", TextResourceManager));
				}
			}
			
			public Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05152_36_1_Text
			{
				get
				{
					return _Gdc_05152_36_1_Text ?? (_Gdc_05152_36_1_Text = new Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05152_36_1_Text", TextResourceManager));
				}
			}
			

	

			/// <summary>
			/// Yields the items in this fixed order, so when two items share a Value, the lookup in
			/// the typed argument picks the earlier one.
			/// </summary>
			public IEnumerable<Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T>> All
			{
				get
				{
							yield return Gdc_05152_36_0_Text;
							yield return Gdc_05152_36_1_Text;
				}
			}
		}

		/// <summary>
		/// Adapts the generated combo argument to the general IComboTypedArgument interface over
		/// IStandardComboMember&lt;T&gt;.
		/// </summary>
		public class Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T>: ComboTypedArgument<T, Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
		{
			public Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T,Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T>,T> fromComboMember, IEnumerable<Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T>> allValues) : 
				base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}

			/// <summary>
			/// The setter casts back to this container's item type, so assigning any other
			/// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException.
			/// </summary>
			IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => (IStandardComboMember<T>)ValueAsCombo; set => ValueAsCombo = (Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T>)value; }

			IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
			{
				get
				{
					// Re-yields AllValues lazily, so each enumeration reads the underlying item
					// list again.
					foreach (var v in AllValues)
						yield return v;
				}
			}
		}		

		/// <summary>
		/// One choice in the control combo. Each field is fetched once through dataGetter under
		/// this item's id and a field name, then cached.
		/// </summary>
		public class Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item<T>: IStandardComboMember<T>
		{
			/// <summary>
			/// Delegate that supplies the raw data; it is kept, and each field lookup calls it
			/// later with the id and a field name.
			/// </summary>
			private EnumFieldConverter.ValuesGetter dataGetter;
			private string id;
			private ITextResourceManager textResourceManager;

			public Gdc_05152_28_CO_A_Simulation_Control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
			{
				this.dataGetter = dataGetter;
				this.id = id;
				this.textResourceManager = textResourceManager;
			}

			private string _Name;
			private bool _Name_isParsed = false;
			public string Name
			{
				get
				{
					// The flag is set before the lookup, so if Convert throws, later reads return
					// the default null without trying again.
					if (!_Name_isParsed)
					{
						_Name_isParsed = true;
						_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
					}
					return _Name;
				}
			}
			private string _Help;
			private bool _Help_isParsed = false;
			public string Help
			{
				get
				{
					if (!_Help_isParsed)
					{
						_Help_isParsed = true;
						_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
					}
					return _Help;
				}
			}
			/// <summary>
			/// Raw integer value of this choice; the combo lookup compares it against the
			/// argument's value.
			/// </summary>
			private int _Value;
			private bool _Value_isParsed = false;
			public int Value
			{
				get
				{
					if (!_Value_isParsed)
					{
						_Value_isParsed = true;
						// Same cache-once pattern as Name: a failed conversion leaves 0 cached
						// from then on.
						_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
					}
					return _Value;
				}
			}
			private string _Image;
			private bool _Image_isParsed = false;
			public string Image
			{
				get
				{
					if (!_Image_isParsed)
					{
						_Image_isParsed = true;
						_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
					}
					return _Image;
				}
			}
			private string _ExtraInformation;
			private bool _ExtraInformation_isParsed = false;
			public string ExtraInformation
			{
				get
				{
					if (!_ExtraInformation_isParsed)
					{
						_ExtraInformation_isParsed = true;
						_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
					}
					return _ExtraInformation;
				}
			}

			/// <summary>
			/// Converts the cached int into T for the interface; with T as int, as used above, this
			/// is the same number.
			/// </summary>
			T IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom((int)Value);
			/// <summary>
			/// Turns the cached name string into a text resource for the interface; Help is handled
			/// the same way.
			/// </summary>
			TextResources.ITextResource IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom((string)Name);
			TextResources.ITextResource IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom((string)Help);
			string IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom((string)ExtraInformation);
		}		

		/// <summary>
		/// Unit container with only one choice, so All yields that single item.
		/// </summary>
		public class Gdc_04408_32_unit_mA_FormatInfo<T>: EnumBase, ILocalizable
		{
			public Gdc_04408_32_unit_mA_FormatInfo_Item<T> _Tp_Milliampere;
			public Gdc_04408_32_unit_mA_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager): base(name, environment, textResourceManager) {}

			public Gdc_04408_32_unit_mA_FormatInfo_Item<T> Tp_Milliampere
			{
				get
				{
					// Built on first access with id "tp_Milliampere" and then cached in the public
					// field above.
					return _Tp_Milliampere ?? (_Tp_Milliampere = new Gdc_04408_32_unit_mA_FormatInfo_Item<T>(ValuesGetter, "tp_Milliampere", TextResourceManager));
				}
			}
			

	

			public IEnumerable<Gdc_04408_32_unit_mA_FormatInfo_Item<T>> All
			{
				get
				{
							yield return Tp_Milliampere;
				}
			}
		}
	}
}
