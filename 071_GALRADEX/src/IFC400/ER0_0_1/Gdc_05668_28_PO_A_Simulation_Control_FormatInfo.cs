/*
 * Defines the two-element combo enumeration behind the simulation-control argument of
 * PulseOutASimulation_ES, together with its item type and typed-argument adapter. The container
 * lazily builds each item from the EnumBase ValuesGetter and a fixed id, and All yields the items
 * in order. Each item reads its fields on demand through EnumFieldConverter and caches them. The
 * adapter exposes a ComboTypedArgument over those items as IStandardComboMember<T>.
 */
namespace IFC400.ER0_0_1 {
    using System.Collections;
    using System.Collections.Generic;
    using Components = Components.Contract;
    using NE107.Plugin.Contract;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using EnumFieldConverter = HMI.Core.ContractGeneration.EnumFieldConverter;
    
    /// <summary>Component enum container <c>IFC400.ER0_0_1.Gdc_05668_28_PO_A_Simulation_Control_FormatInfo`1</c></summary>
    public class Gdc_05668_28_PO_A_Simulation_Control_FormatInfo<T> : EnumBase, ILocalizable {
        /// <summary>
        /// Public backing field for element 0; it stays null until Gdc_05668_36_0_Text is first
        /// read.
        /// </summary>
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05668_36_0_Text;
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05668_36_1_Text;
        
        /// <summary>
        /// Passes everything to EnumBase, whose ValuesGetter and TextResourceManager every item
        /// receives.
        /// </summary>
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager) {
        }
        /// <summary>Element <c>Gdc_05668_36_0_Text</c> of enum type <c>IFC400.ER0_0_1.Gdc_05668_28_PO_A_Simulation_Control_FormatInfo`1Item</c></summary>
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05668_36_0_Text {
            get {
                // The id starts in lowercase (gdc_...), unlike the property name.
                // EnumFieldConverter looks up this string, not the property name.
                return _Gdc_05668_36_0_Text ?? (_Gdc_05668_36_0_Text = new Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05668_36_0_Text", TextResourceManager));
            }
        }
        /// <summary>Element <c>Gdc_05668_36_1_Text</c> of enum type <c>IFC400.ER0_0_1.Gdc_05668_28_PO_A_Simulation_Control_FormatInfo`1Item</c></summary>
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05668_36_1_Text {
            get {
                // Same lazy creation for element 1 under its own lowercase id.
                return _Gdc_05668_36_1_Text ?? (_Gdc_05668_36_1_Text = new Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05668_36_1_Text", TextResourceManager));
            }
        }
        /// <summary>Property <c>All</c> representing generic enumerator for enumerating enum values</summary>
        public IEnumerable<Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>> All { 
            get {
                // Yields through the properties, so both items exist after one pass. Repeated
                // enumerations return the same two instances in this order.
                yield return Gdc_05668_36_0_Text;
                yield return Gdc_05668_36_1_Text;
            }
        }
    }

	/// <summary>
	/// Receives the conversion delegates and item list that PulseOutASimulation_ES builds, and adds
	/// only the IStandardComboMember&lt;T&gt; view on top of ComboTypedArgument.
	/// </summary>
	public class Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,TypedArgumentConversion<T, Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		#region Overrides
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			// ValueAsCombo here binds to the inherited class member, not to this explicit
			// implementation, so the getter does not call itself.
			get => ValueAsCombo;
			// Assigning through the interface view needs an item of this exact enum type. Another
			// implementation throws InvalidCastException.
			set => ValueAsCombo = (Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>) value;
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Yields from the inherited AllValues one item at a time, keeping the sequence
				// lazy while typing it as the interface.
				foreach(var item in AllValues)
				{
					yield return item;
				}
			}
		}
		#endregion
	}

	public class Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		public string Name
		{
			get
			{
				// _Name_isParsed, declared further down with the other caches, keeps a null result
				// from causing another lookup.
				if (_Name_isParsed == false)
				{
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}

		public string Help
		{
			get
			{
				if (_Help_isParsed == false)
				{
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}

		public int Value
		{
			get
			{
				if (_Value_isParsed == false)
				{
					_Value_isParsed = true;
					// Raw int for this element. The explicit Value member turns it into T on each
					// call.
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}

		public string Image
		{
			get
			{
				if (_Image_isParsed == false)
				{
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}

		public string ExtraInformation
		{
			get
			{
				if (_ExtraInformation_isParsed == false)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}

		/// <summary>
		/// Lookup key and values source for EnumFieldConverter, fixed at construction.
		/// </summary>
		private string id;
		private EnumFieldConverter.ValuesGetter dataGetter;
		private ITextResourceManager textResourceManager;

		#region IValueName Member
		private string _Name;
		private bool _Name_isParsed;

		private string _Help;
		private bool _Help_isParsed;

		/// <summary>
		/// ConvertFrom infers int from the cached Value. This is the same conversion the other item
		/// classes write out as ConvertFrom&lt;int&gt;.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

		/// <summary>
		/// Name and Help are cached as strings and wrapped as a new ITextResource on every read.
		/// </summary>
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

		private int _Value;
		private bool _Value_isParsed;
		private string _Image;
		private bool _Image_isParsed;
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);

		#endregion
	}
}
