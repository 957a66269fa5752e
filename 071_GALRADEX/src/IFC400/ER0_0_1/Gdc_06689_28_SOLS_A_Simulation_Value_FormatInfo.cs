/*
 * Defines a two-member enumeration, created on demand, and the typed argument that binds a
 * contract argument to it. Its items carry ids of the form gdc_42754_36_n_Text, although the
 * container is named after 06689. Each item is built on first access from the ValuesGetter and
 * TextResourceManager that EnumBase provides. All yields the two items in a fixed order, and the
 * typed argument uses that sequence as its choices. Item fields are fetched through
 * EnumFieldConverter on first read and cached.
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
    /// Container for the two members; each member instance is created once and then shared.
    /// </summary>
    public class Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo<T> : EnumBase, ILocalizable
    {

        public Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T> _Gdc_42754_36_0_Text;
        /// <summary>
        /// Created on first read by the null-coalescing assignment; later reads return the same
        /// object, whose lookups use the id passed here.
        /// </summary>
        public Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T> Gdc_42754_36_0_Text 
        {
            get { return _Gdc_42754_36_0_Text ?? (_Gdc_42754_36_0_Text = new Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T>(ValuesGetter, "gdc_42754_36_0_Text", TextResourceManager)); }
        }
        
        public Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T> _Gdc_42754_36_1_Text;
        public Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T> Gdc_42754_36_1_Text 
        {
            get { return _Gdc_42754_36_1_Text ?? (_Gdc_42754_36_1_Text = new Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T>(ValuesGetter, "gdc_42754_36_1_Text", TextResourceManager)); }
        }
        
        /// <summary>
        /// All wiring comes from EnumBase; this constructor adds nothing of its own.
        /// </summary>
        public Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) :
            base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// Goes through the properties, so enumerating All creates any missing item; the yield
        /// order fixes the order of the combo choices.
        /// </summary>
        public IEnumerable<Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_42754_36_0_Text;
                yield return Gdc_42754_36_1_Text;
            }
        }
    }

    /// <summary>
    /// Lets callers treat this argument as an IComboTypedArgument over
    /// IStandardComboMember&lt;T&gt; instead of the concrete item type.
    /// </summary>
    public class Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return base.ValueAsCombo; }
            // Only instances of this file's item class pass the cast; any other implementation
            // throws InvalidCastException, and null stays null.
            set { base.ValueAsCombo = (Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T>)value; }
        }
        
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Each element is yielded again as IStandardComboMember<T>; the base sequence is
                // read lazily on every enumeration.
                foreach (var e in base.AllValues)
                {
                    yield return e;
                }
            }
        }
        
    }

    /// <summary>
    /// A single entry, found by its id; each property asks the ValuesGetter for a named field of
    /// that id.
    /// </summary>
    public class Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item<T> : IStandardComboMember<T>
    {
    
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                // The flag is raised before the conversion, so a null result is cached as well;
                // after an exception, later reads return null and do not try again.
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
                // For the int field, a failed conversion leaves every later read returning 0.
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
        /// The conversion to T runs on each read, while the int it starts from is fetched only
        /// once.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        /// <summary>
        /// Name and Help are cached as strings and wrapped as ITextResource anew on each call.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); } }
        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); } }
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
    
    }

}
