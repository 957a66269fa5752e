/*
 * Wraps one argument as a combo box whose choices are LimitSwitchASimReadOnly_Item<T> entries, and
 * defines those entries. The typed argument hands the raw argument, the two conversion delegates
 * and the list of choices to ComboTypedArgument. It then re-exposes the selected item and the
 * choice list through the IStandardComboMember<T> interface, so callers need not know the concrete
 * item type. Each item reads its Name, Help, Value, Image and ExtraInformation by id through the
 * ValuesGetter delegate, once per field, and converts them on demand for the interface view.
 */
using System;

namespace MFC400S.ER2_0_2
{
    public class LimitSwitchASimReadOnly_ItemTypedArgument<T>
        : HMI.Core.ComboTypedArgument<T, LimitSwitchASimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public LimitSwitchASimReadOnly_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, LimitSwitchASimReadOnly_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<LimitSwitchASimReadOnly_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<LimitSwitchASimReadOnly_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// Inside this class the simple name ValueAsCombo binds to the base class property, because
        /// an explicit implementation cannot be reached by simple name, so the getter and setter
        /// forward to the base instead of calling themselves.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // Only LimitSwitchASimReadOnly_Item<T> instances can be assigned; any other
            // IStandardComboMember<T> implementation fails this cast with InvalidCastException.
            set { ValueAsCombo = (LimitSwitchASimReadOnly_Item<T>)value; }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the base list item by item, so the choices are enumerated afresh on
                // each pass over the result.
                foreach (LimitSwitchASimReadOnly_Item<T> item in AllValues)
                {
                    yield return item;
                }
            }
        }
    }

    
    public class LimitSwitchASimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;

        /// <summary>
        /// Each cached field has its own isParsed flag instead of a null check, so a null string or
        /// a zero Value read from the data is cached too and never looked up again.
        /// </summary>
        private string _Name; private bool _Name_isParsed;
        private string _Help; private bool _Help_isParsed;
        private int _Value; private bool _Value_isParsed;
        private string _Image; private bool _Image_isParsed;
        private string _ExtraInformation; private bool _ExtraInformation_isParsed;


        /// <summary>
        /// Stores the getter and id only; no data is read until a property is first accessed.
        /// </summary>
        public LimitSwitchASimReadOnly_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
        
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }

                return _Name;
            }
        }
      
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
      
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }

                return _Value;
            }
        }
      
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
        /// Converts the cached int Value into the argument's type T through
        /// EnumFieldConverter&lt;T&gt;.ConvertFrom on every read; the converted result itself is
        /// not cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        /// <summary>
        /// Turns the raw Name string into an ITextResource for display; unlike the string property,
        /// this result is rebuilt on each access.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
       
    }
}
