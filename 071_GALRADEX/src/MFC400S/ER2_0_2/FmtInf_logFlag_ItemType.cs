/*
 * Presents entries from a value source as combo members for HMI arguments. The typed-argument
 * class passes its argument, both converters and the list of choices to ComboTypedArgument. It
 * adds only explicit ValueAsCombo and AllValues members typed by IStandardComboMember<T>. Each
 * item pulls its Name, Help, Value, Image and ExtraInformation from the ValuesGetter delegate
 * using its id, and caches each after the first read. The explicit interface members turn those
 * values into T, ITextResource or string on demand.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Text;
using TextResources;
using System.Collections;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    public class FmtInf_logFlag_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInf_logFlag_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public FmtInf_logFlag_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInf_logFlag_Item<T>> toComboMember, TypedArgumentConversion<FmtInf_logFlag_Item<T>, T> fromComboMember, IEnumerable<FmtInf_logFlag_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // Only FmtInf_logFlag_Item<T> survives this cast. Any other
                // IStandardComboMember<T> implementation throws InvalidCastException, while null
                // reaches the base setter as null.
                ValueAsCombo = (FmtInf_logFlag_Item<T>)value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // The base AllValues is yielded item by item on demand, so every enumeration reads
                // the base sequence again.
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
    }
    

    public class FmtInf_logFlag_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// EnumFieldConverter.Convert calls this delegate with this item's id and a field name when
        /// a field is first read.
        /// </summary>
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

        string _Name;
        /// <summary>
        /// The paired flags let Convert run at most once per field. They are needed because a
        /// fetched null or 0 is a legitimate value and cannot double as "not read".
        /// </summary>
        bool _Name_isParsed = false;
        string _Help;
        bool _Help_isParsed = false;
        int _Value;
        bool _Value_isParsed = false;
        string _Image;
        bool _Image_isParsed = false;
        string _ExtraInformation;
        bool _ExtraInformation_isParsed = false;
        public FmtInf_logFlag_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // Setting the flag before Convert means an exception from Convert is not
                    // retried, and subsequent reads return null.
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
                    // The value is cached as int, and the interface's Value converts it to T
                    // afresh on each read.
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

        T IStandardComboMember<T>.Value
        {
            // ConvertFrom runs on every read of this member, and only the underlying int is
            // cached.
            get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value); }
        }

        ITextResource IStandardComboMember<T>.Name
        {
            // Name and Help are converted from their cached strings to ITextResource on every
            // interface read.
            get { return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Name); }
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get { return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Help); }
        }

        string IStandardComboMember<T>.ExtraInformation
        {
            get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
        }
    }
}
