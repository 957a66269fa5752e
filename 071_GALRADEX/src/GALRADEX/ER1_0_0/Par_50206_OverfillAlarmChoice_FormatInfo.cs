/*
 * Turns the three levels of one alarm choice, INFO, WARNING and ERROR, into combo-box members
 * whose text, image and number are read from data only when needed. The outer class, an EnumBase,
 * creates each member on first access using its inherited ValuesGetter and TextResourceManager and
 * a fixed id, and keeps it afterwards. Members fetch each field once through EnumFieldConverter by
 * id and field name. The typed-argument class lets a generic argument over these members be used
 * wherever an IComboTypedArgument over IStandardComboMember<T> is expected.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Microsoft.Extensions.Logging;

using TextResources;

using HMI.Core;
using HMI.Core.ContractGeneration;

namespace GALRADEX.ER1_0_0
{
    public class Par_50206_OverfillAlarmChoice_FormatInfo<T>: EnumBase, ILocalizable
    {
        /// <summary>
        /// Caches for the three members, where null means not yet built. Since the fields are
        /// public, an outside null assignment leads to a rebuild on the next read.
        /// </summary>
        public Par_50206_OverfillAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_INFO_Text;
        public Par_50206_OverfillAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_WARNING_Text;
        public Par_50206_OverfillAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_ERROR_Text;
        public Par_50206_OverfillAlarmChoice_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base (name, environment, textResourceManager)
        { }
    
        public Par_50206_OverfillAlarmChoice_FormatInfo_Item<T> EItem_ALARM_INFO_Text
        {
            get
            {
                // A member is constructed only once per holder, so all callers share the same
                // instance and its cached fields.
                if (_EItem_ALARM_INFO_Text==null)
                {
                    _EItem_ALARM_INFO_Text=new Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>(ValuesGetter, "eItem_ALARM_INFO_Text", TextResourceManager);
                }
                return _EItem_ALARM_INFO_Text;
            }
        }
        public Par_50206_OverfillAlarmChoice_FormatInfo_Item<T> EItem_ALARM_WARNING_Text
        {
            get
            {
                if (_EItem_ALARM_WARNING_Text==null)
                {
                    _EItem_ALARM_WARNING_Text=new Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>(ValuesGetter, "eItem_ALARM_WARNING_Text", TextResourceManager);
                }
                return _EItem_ALARM_WARNING_Text;
            }
        }
        public Par_50206_OverfillAlarmChoice_FormatInfo_Item<T> EItem_ALARM_ERROR_Text
        {
            get
            {
                if (_EItem_ALARM_ERROR_Text==null)
                {
                    _EItem_ALARM_ERROR_Text=new Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>(ValuesGetter, "eItem_ALARM_ERROR_Text", TextResourceManager);
                }
                return _EItem_ALARM_ERROR_Text;
            }
        }
        public IEnumerable<Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>> All
        { 
            get
            {
                // Yields are evaluated one at a time as the caller enumerates, always INFO first,
                // then WARNING, then ERROR. Stopping after the first leaves WARNING and ERROR
                // uncreated unless they are read elsewhere.
                yield return EItem_ALARM_INFO_Text;
                yield return EItem_ALARM_WARNING_Text;
                yield return EItem_ALARM_ERROR_Text;
            }
        }
    }
    
    /// <summary>
    /// The base ComboTypedArgument holds the argument, conversions and allowed values. This class
    /// only maps its members to the interface form.
    /// </summary>
    public class Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<T>: ComboTypedArgument<T, Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    { 
        public Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>> allValues)
        : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        { }
    
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        {
            get
            {
                // The getter hands back the base selection as an IStandardComboMember<T>.
                return ValueAsCombo;
            }
        
            set
            { 
                // Down-casts to the concrete member. Null passes, but a member of any other type
                // throws InvalidCastException before the base setter is called.
                ValueAsCombo = (Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>)value;
            }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Walks the base AllValues afresh on each enumeration, yielding each member
                // widened to the interface type.
                foreach (var __ISTDCMB in AllValues)
                    yield return __ISTDCMB;
            }
        }
    }
    /// <summary>
    /// One alarm level. Its id plus the shared getter determine every field it returns, and each
    /// field is fetched at most once per instance.
    /// </summary>
    public class Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>: IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// The flags let a fetched null or 0 count as cached, so the lookup is not repeated.
        /// </summary>
        private bool _Name_isParsed = false;
        private string _Help;
        private bool _Help_isParsed = false;
        private int _Value;
        private bool _Value_isParsed = false;
        private string _Image;
        private bool _Image_isParsed = false;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        /// <summary>
        /// Keeps the getter, id and text resource manager for later; it performs no lookup.
        /// </summary>
        public Par_50206_OverfillAlarmChoice_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // The flag is set first, then Convert runs. If the conversion throws, _Name
                    // stays null and is never fetched again by this instance.
                    _Name_isParsed = true;
                    _Name=EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help=EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
                    // Fetched as int the first time Value is read. For example,
                    // eItem_ALARM_ERROR_Text is looked up by that id and the field name Value. The
                    // field holds 0 until then.
                    _Value=EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    _Image=EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation=EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        T IStandardComboMember<T>.Value
        { 
            get 
            {
                // Each read converts the cached int to T again; the result is not stored.
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        ITextResource IStandardComboMember<T>.Name
        { 
            get
            { 
                // Name is turned from its cached string into an ITextResource on each interface
                // read, with no caching at this level. Help works the same way.
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }
        ITextResource IStandardComboMember<T>.Help
        { 
            get
            { 
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }
        string IStandardComboMember<T>.Image
        { 
            get
            { 
                // The cached Image string goes through ConvertFrom from string to string on every
                // read.
                return EnumFieldConverter<string>.ConvertFrom<string>(Image);
            }
        }
        string IStandardComboMember<T>.ExtraInformation
        { 
            get
            { 
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}
