namespace IFC400.ER0_0_1
{
    // this code is generated

    using System.Linq;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using HMI.Core;
    using Components.Contract;
    using TextResources;

    /// <summary>
    /// Items of this enum are created on first access and then reused. Their ids are the keys for
    /// looking up values in the device description.
    /// </summary>
    public class Gdc_05665_28_FO_A_Simulation_Control_FormatInfo<T> : EnumBase, ILocalizable
    {
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05665_36_0_Text;
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05665_36_1_Text;
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base (name, environment, textResourceManager)
        {
        }

        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05665_36_0_Text 
        { 
            // The id begins with a lowercase letter, unlike the property name; it must match the
            // key in the device description.
            get { return _Gdc_05665_36_0_Text ?? ( _Gdc_05665_36_0_Text = new Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05665_36_0_Text", TextResourceManager) ); } 
        }
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05665_36_1_Text 
        { 
            get { return _Gdc_05665_36_1_Text ?? ( _Gdc_05665_36_1_Text = new Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05665_36_1_Text", TextResourceManager) ); } 
        }

        /// <summary>
        /// Order here is the order shown in the combo box, and it is also the order in which a raw
        /// value is searched for.
        /// </summary>
        public IEnumerable<Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>> All
        {
            get 
            {
                yield return Gdc_05665_36_0_Text;
                yield return Gdc_05665_36_1_Text;
            }
        }
    }

    /// <summary>
    /// Typed Argument for use of Combo Box for selecting values of enum Gdc_05665_28_FO_A_Simulation_Control_FormatInfo
    /// </summary>
    public class Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Generated constructor.
        /// </summary>
        /// <param name="argument">The runtime argument implementing IArgument for use of <see cref="TypedArgument{T}"/></param>
        /// <param name="textResourceManager">Instance of <see cref="ITextResourceManager"/>, which is used within <paramref name="toComboMember"/>-method.</param>
        /// <param name="toComboMember">Method which converts values from <typeparamref name="T"/> to target class values</param>
        /// <param name="fromComboMember">Method which converts values from combo values back to type <typeparamref name="T"/></param>
        /// <param name="allValues">IEnumerable of <typeparamref name="Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item{T}"/> which should be offered by the combo box</param>
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>> allValues) 
            : base (argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {   }

        /// <summary>Explicit implemented property for <see cref="Components.Contract.IComboTypedArgument{T}"/>. 
        /// Actual used type is value of enum Gdc_05665_28_FO_A_Simulation_Control_FormatInfo.
        /// </summary> 
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        { 
            get { return ValueAsCombo; }
            // An InvalidCastException is thrown if an item of another enum type is assigned.
            set { ValueAsCombo = (Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T>)value; }
        }

        /// <summary>Explicit implemented property for <see cref="Components.Contract.IComboTypedArgument{T}"/>. 
        /// Actual used enumerable of this type is <see cref="Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item{T}"/>
        /// </summary> 
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            // Adapts the typed items to the interface element type; the sequence is recomputed on
            // each enumeration.
            get { foreach (var e in AllValues) yield return e; }
        }
 
    }

    
    /// <summary>Component contract enum container <c>IFC400.ER0_0_1.Gdc_05665_28_FO_A_Simulation_Control_FormatInfo`1Item</c></summary>
    public class Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> {
        /// <summary>
        /// Source of the raw field data for this item. Every property below looks up its own field
        /// through it, keyed by id.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// Key of this item within the enum container. It is passed unchanged to every field
        /// lookup.
        /// </summary>
        string id;
        ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each field has a flag that records whether its lookup has already been done. The flag is
        /// needed because null or zero can be legitimate results, so the value itself cannot mark
        /// "not yet loaded".
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>text resource containing description of enum field in current language. Stores result to member field <c>_Name</c> of type <c>string</c> (reusable)</summary>
        public string Name {
            get {
                if (!_Name_isParsed) {
                    // The flag is set before the lookup, so the lookup runs at most once per item.
                    // If it throws, later reads return the field's default instead of retrying.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        /// <summary>help test resource describing the current enu value. Stores result to member field <c>_Help</c> of type <c>string</c> (reusable)</summary>
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        /// <summary>Represents the valying value of an element of combo type. Stores result to member field <c>_Value</c> of type <c>int</c> (reusable)</summary>
        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // The raw value read here is what the combo lookup compares against argument
                    // values, so two items with equal Values cannot be told apart.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        /// <summary>Represents the valying picture of an element of combo type. Stores result to member field <c>_Image</c> of type <c>string</c> (reusable)</summary>
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        /// <summary>Represents the valying extra information of an element of combo type. Stores result to member field <c>_ExtraInformation</c> of type <c>string</c> (reusable)</summary>
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Interface view of the value: the int read above is converted to the caller's type T.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
            get {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        /// <summary>
        /// Interface view of the name: the cached string is wrapped as a text resource.
        /// </summary>
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
            get {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
            get {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }
        /// <summary>
        /// Interface view of the extra information: it passes through the same converter from
        /// string to string.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
            get {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}
