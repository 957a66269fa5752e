/*
 * Exposes a set of entries as combo members for HMI arguments. The typed-argument class forwards
 * its argument, both conversion delegates and the list of choices to ComboTypedArgument. It then
 * widens ValueAsCombo and AllValues to IStandardComboMember<T> through explicit interface members.
 * Each item fetches Name, Help, Value, Image and ExtraInformation from the ValuesGetter delegate
 * by its id and caches each on first access. Its interface members then convert those values to T,
 * ITextResource or string.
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
    public class Fmt_LogTextObject_ItemTypedArgument<T> : ComboTypedArgument<T, Fmt_LogTextObject_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Fmt_LogTextObject_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Fmt_LogTextObject_Item<T>> toComboMember, TypedArgumentConversion<Fmt_LogTextObject_Item<T>, T> fromComboMember, IEnumerable<Fmt_LogTextObject_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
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
                // The setter casts to Fmt_LogTextObject_Item<T>, so passing another
                // IStandardComboMember<T> implementation throws InvalidCastException, while null
                // is passed through unchanged.
                ValueAsCombo = (Fmt_LogTextObject_Item<T>)value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Each item from the base AllValues is yielded lazily as it is reached, so the
                // base sequence is walked anew on every enumeration.
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
    }
    

    public class Fmt_LogTextObject_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// The delegate that EnumFieldConverter.Convert queries with this item's id and a field
        /// name.
        /// </summary>
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

        string _Name;
        /// <summary>
        /// Each flag records that its field was fetched, so Convert runs at most once per field. A
        /// separate flag is used because null or 0 are valid results and could not signal "not yet
        /// read".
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
        public Fmt_LogTextObject_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // The flag goes to true before Convert is called, so a Convert that throws is
                    // not attempted again and later reads return null.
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
                    // The value is stored as int. Callers that use IStandardComboMember<T>.Value
                    // get it converted to T on every read.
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
            // No caching here: ConvertFrom runs again on each read of the interface member.
            get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value); }
        }

        ITextResource IStandardComboMember<T>.Name
        {
            // Name and Help stay strings internally and are turned into ITextResource each time
            // they are read through the interface.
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
