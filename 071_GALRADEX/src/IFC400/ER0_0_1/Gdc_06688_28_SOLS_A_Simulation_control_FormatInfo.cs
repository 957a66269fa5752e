/*
 * Defines a two-member enumeration whose entries are created on demand and a typed argument that
 * ties a contract argument to those entries. The container builds each item the first time it is
 * read. It hands the item the ValuesGetter and TextResourceManager it inherits from EnumBase, plus
 * a fixed lowercase id. All yields both items in a fixed order, and the typed argument receives
 * that sequence as its allowed values. Each item reads its fields through EnumFieldConverter only
 * when first asked, then keeps the result.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using Components.Contract;

namespace IFC400.ER0_0_1
{

    /// <summary>
    /// Holds the two members of this enumeration; each is created once and reused for the life of
    /// the container.
    /// </summary>
    public class Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo<T> : EnumBase, ILocalizable
    {

        public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> _Gdc_06688_36_0_Text;
        /// <summary>
        /// The null-coalescing assignment builds the item on the first read and returns that same
        /// instance afterwards; the id string is the key its field lookups use.
        /// </summary>
        public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> Gdc_06688_36_0_Text 
        {
            get { return _Gdc_06688_36_0_Text ?? (_Gdc_06688_36_0_Text = new Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>(ValuesGetter, "gdc_06688_36_0_Text", TextResourceManager)); }
        }
        
        public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> _Gdc_06688_36_1_Text;
        public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> Gdc_06688_36_1_Text 
        {
            get { return _Gdc_06688_36_1_Text ?? (_Gdc_06688_36_1_Text = new Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>(ValuesGetter, "gdc_06688_36_1_Text", TextResourceManager)); }
        }
        
        /// <summary>
        /// Passes everything to EnumBase, which supplies the ValuesGetter and TextResourceManager
        /// the items are built with.
        /// </summary>
        public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) :
            base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// Yields through the properties rather than the fields, so enumerating creates any item
        /// not yet built; this order is the order callers of All receive.
        /// </summary>
        public IEnumerable<Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_06688_36_0_Text;
                yield return Gdc_06688_36_1_Text;
            }
        }
    }

    /// <summary>
    /// Presents the combo argument typed by the concrete item class through the
    /// IStandardComboMember&lt;T&gt; view, so code can use it without knowing that class.
    /// </summary>
    public class Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return base.ValueAsCombo; }
            // The cast throws InvalidCastException for an IStandardComboMember<T> of any other
            // class; a null value passes the cast as null.
            set { base.ValueAsCombo = (Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>)value; }
        }
        
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each element so the base sequence of concrete items is exposed as
                // IStandardComboMember<T> without building a copy.
                foreach (var e in base.AllValues)
                {
                    yield return e;
                }
            }
        }
        
    }

    /// <summary>
    /// One enumeration entry, identified only by id; every field is looked up by that id plus a
    /// field name.
    /// </summary>
    public class Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> : IStandardComboMember<T>
    {
    
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        
        string _Name;
        bool _Name_isParsed;
        public string Name
        {
            get
            {
                // The flag is set before the lookup, so a null result is also kept and not looked
                // up again; if Convert throws, later reads return null without retrying.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        
        string _Help;
        bool _Help_isParsed;
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        
        int _Value;
        bool _Value_isParsed;
        public int Value
        {
            get
            {
                // Same pattern for an int: a failed conversion leaves later reads returning 0.
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        
        string _Image;
        bool _Image_isParsed;
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Converted on every read from the cached int, so only the underlying lookup happens once.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        /// <summary>
        /// Name and Help are turned from their cached strings into ITextResource on each access.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); } }
        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); } }
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
    
    }

}
