namespace IFC400.ER0_0_1
{
    // this code is generated

    using System.Linq;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using HMI.Core;
    using Components.Contract;
    using TextResources;
    using System;

    /// <summary>
    /// Container of the selectable items for this enum. Each item is created on first access and
    /// kept, so repeated reads return the same instance.
    /// </summary>
    public class CurrentOutASimulationValid_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// These backing fields are public; a value written into them directly is returned by the
        /// property instead of the lazily created item.
        /// </summary>
        public CurrentOutASimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public CurrentOutASimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        public CurrentOutASimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base (name, environment, textResourceManager)
        {
        }

        public CurrentOutASimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text 
        { 
            // The id passed here is the key the item uses to read its Name, Help and Value from
            // the host, so it must match the device description exactly.
            get { return _SimulationValidValue0_Text ?? ( _SimulationValidValue0_Text = new CurrentOutASimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager) ); } 
        }
        public CurrentOutASimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text 
        { 
            get { return _SimulationValidValue1_Text ?? ( _SimulationValidValue1_Text = new CurrentOutASimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager) ); } 
        }

        /// <summary>
        /// Yields the items in declaration order, and this order is the order offered by the combo
        /// box. Each enumeration re-reads the properties but reuses the cached items.
        /// </summary>
        public IEnumerable<CurrentOutASimulationValid_FormatInfo_Item<T>> All
        {
            get 
            {
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }

    /// <summary>
    /// Typed Argument for use of Combo Box for selecting values of enum CurrentOutASimulationValid_FormatInfo
    /// </summary>
    public class CurrentOutASimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, CurrentOutASimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Generated constructor.
        /// </summary>
        /// <param name="argument">The runtime argument implementing IArgument for use of <see cref="TypedArgument{T}"/></param>
        /// <param name="textResourceManager">Instance of <see cref="ITextResourceManager"/>, which is used within <paramref name="toComboMember"/>-method.</param>
        /// <param name="toComboMember">Method which converts values from <typeparamref name="T"/> to target class values</param>
        /// <param name="fromComboMember">Method which converts values from combo values back to type <typeparamref name="T"/></param>
        /// <param name="allValues">IEnumerable of <typeparamref name="CurrentOutASimulationValid_FormatInfo_Item{T}"/> which should be offered by the combo box</param>
        public CurrentOutASimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CurrentOutASimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<CurrentOutASimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<CurrentOutASimulationValid_FormatInfo_Item<T>> allValues) 
            : base (argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {   }

        /// <summary>Explicit implemented property for <see cref="Components.Contract.IComboTypedArgument{T}"/>. 
        /// Actual used type is value of enum CurrentOutASimulationValid_FormatInfo.
        /// </summary> 
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        { 
            get { return ValueAsCombo; }
            // Assigning an item from another enum through the interface throws an
            // InvalidCastException.
            set { ValueAsCombo = (CurrentOutASimulationValid_FormatInfo_Item<T>)value; }
        }

        /// <summary>Explicit implemented property for <see cref="Components.Contract.IComboTypedArgument{T}"/>. 
        /// Actual used enumerable of this type is <see cref="CurrentOutASimulationValid_FormatInfo_Item{T}"/>
        /// </summary> 
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            // Lazily re-yields the typed items as the interface element type.
            get { foreach (var e in AllValues) yield return e; }
        }
 
    }
 
    /// <summary>
    /// Generated Interface for "IStandardComboMember" of "CurrentOutASimulationValid_FormatInfo"
    /// </summary>
    public class CurrentOutASimulationValid_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Generated constructor.
        /// </summary>
        /// <param name="dataGetter">Delegate which get specific values of this instance from the host.</param>
        /// <param name="id">Prefix of all items.</param>
        /// <param name="textResourceManager">Instance of <see cref="ITextResourceManager"/> for creating <see cref="TextResources"/> for <see cref="IStandardComboMember{T}.Name"/> and <see cref="IStandardComboMember{T}.Help"/>></param>
        public CurrentOutASimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        string _Name;
        bool _Name_isParsed;
        string _Help;
        bool _Help_isParsed;
        int _Value;
        bool _Value_isParsed;
        string _Image;
        bool _Image_isParsed;
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="CurrentOutASimulationValid_FormatInfo"/>. 
        /// </summary>
        public string Name
        {
            get 
            {
                // The flag is set before the lookup, so a failing lookup is not retried and the
                // field keeps its default.
                if (!_Name_isParsed) {_Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");};
                return _Name;
            }
        }

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="CurrentOutASimulationValid_FormatInfo"/>. 
        /// </summary>
        public string Help
        {
            get 
            {
                if (!_Help_isParsed) {_Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");};
                return _Help;
            }
        }

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="CurrentOutASimulationValid_FormatInfo"/>. 
        /// </summary>
        public int Value
        {
            get 
            {
                // Zero may be a genuine value, which is why the parsed flag is kept separately
                // from the value.
                if (!_Value_isParsed) {_Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");};
                return _Value;
            }
        }

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="CurrentOutASimulationValid_FormatInfo"/>. 
        /// </summary>
        public string Image
        {
            get 
            {
                if (!_Image_isParsed) {_Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");};
                return _Image;
            }
        }

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="CurrentOutASimulationValid_FormatInfo"/>. 
        /// </summary>
        public string ExtraInformation
        {
            get 
            {
                if (!_ExtraInformation_isParsed) {_ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");};
                return _ExtraInformation;
            }
        }
 
        T IStandardComboMember<T>.Value 
        { 
            // Converts on each read, mapping the cached int to T.
            get{ return EnumFieldConverter<T>.ConvertFrom<int>(Value); }
        }
         
        TextResources.ITextResource IStandardComboMember<T>.Name 
        { 
            // Wraps the cached name in a fresh text resource on each call.
            get{ return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); }
        }
         
        TextResources.ITextResource IStandardComboMember<T>.Help 
        { 
            get{ return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); }
        }
         
        string IStandardComboMember<T>.ExtraInformation 
        { 
            get{ return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); }
        }
 

    }
}
