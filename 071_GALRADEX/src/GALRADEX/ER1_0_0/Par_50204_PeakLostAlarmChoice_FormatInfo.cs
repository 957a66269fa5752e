/*
 * Presents the three settings of one alarm choice, INFO, WARNING and ERROR, as combo-box members
 * whose data is read only when asked for. The outer class builds each item on first access from
 * the ValuesGetter and TextResourceManager it inherits from EnumBase plus a fixed id, and then
 * keeps it. Each item fetches its Name, Help, Value, Image and ExtraInformation through
 * EnumFieldConverter by that id and caches them. The typed-argument class wraps an argument over
 * these items and exposes them through IStandardComboMember<T>.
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
    public class Par_50204_PeakLostAlarmChoice_FormatInfo<T>: EnumBase, ILocalizable
    {
        /// <summary>
        /// These stay null until the matching property is first read. Because they are public,
        /// setting one back to null makes the next read build a new item.
        /// </summary>
        public Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_INFO_Text;
        public Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_WARNING_Text;
        public Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T> _EItem_ALARM_ERROR_Text;
        public Par_50204_PeakLostAlarmChoice_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base (name, environment, textResourceManager)
        { }
    
        public Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T> EItem_ALARM_INFO_Text
        {
            get
            {
                // Creation happens only here, so later reads return the same instance, and its
                // already-parsed fields are shared by every caller.
                if (_EItem_ALARM_INFO_Text==null)
                {
                    _EItem_ALARM_INFO_Text=new Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>(ValuesGetter, "eItem_ALARM_INFO_Text", TextResourceManager);
                }
                return _EItem_ALARM_INFO_Text;
            }
        }
        public Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T> EItem_ALARM_WARNING_Text
        {
            get
            {
                if (_EItem_ALARM_WARNING_Text==null)
                {
                    _EItem_ALARM_WARNING_Text=new Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>(ValuesGetter, "eItem_ALARM_WARNING_Text", TextResourceManager);
                }
                return _EItem_ALARM_WARNING_Text;
            }
        }
        public Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T> EItem_ALARM_ERROR_Text
        {
            get
            {
                if (_EItem_ALARM_ERROR_Text==null)
                {
                    _EItem_ALARM_ERROR_Text=new Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>(ValuesGetter, "eItem_ALARM_ERROR_Text", TextResourceManager);
                }
                return _EItem_ALARM_ERROR_Text;
            }
        }
        /// <summary>
        /// Deferred iterator that yields INFO, WARNING and ERROR in that fixed order. Each step
        /// goes through the lazy getter, so enumerating builds any missing item and otherwise
        /// yields the cached ones.
        /// </summary>
        public IEnumerable<Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>> All
        { 
            get
            {
                yield return EItem_ALARM_INFO_Text;
                yield return EItem_ALARM_WARNING_Text;
                yield return EItem_ALARM_ERROR_Text;
            }
        }
    }
    
    /// <summary>
    /// The base ComboTypedArgument does the conversion and value-list work. The explicit members
    /// below only re-expose it as an IComboTypedArgument over IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<T>: ComboTypedArgument<T, Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    { 
        public Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>> allValues)
        : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        { }
    
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        {
            get
            {
                return ValueAsCombo;
            }
        
            set
            { 
                // The cast lets through only this enum's item type or null. Any other
                // IStandardComboMember<T> implementation throws InvalidCastException before the
                // base setter runs.
                ValueAsCombo = (Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>)value;
            }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each base item one at a time to widen it to the interface type. The
                // base sequence is enumerated afresh on each pass.
                foreach (var __ISTDCMB in AllValues)
                    yield return __ISTDCMB;
            }
        }
    }
    public class Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>: IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each _isParsed flag records that its field was fetched, so a null or zero result is
        /// cached rather than looked up again.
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
        /// Only stores its arguments; no data is read here.
        /// </summary>
        public Par_50204_PeakLostAlarmChoice_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // The flag is set before Convert runs. If the conversion throws, later reads
                    // skip the lookup and return the field's default, which is null.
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
                    // The "Value" entry for this id is converted to int once. Until then, or after
                    // a failed first try, _Value reads 0.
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
        /// <summary>
        /// Converts the cached int to T on every read. Only the int is cached, not the converted
        /// result.
        /// </summary>
        T IStandardComboMember<T>.Value
        { 
            get 
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        /// <summary>
        /// Name is kept as a plain string and turned into an ITextResource on each interface read.
        /// Help below works the same way.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name
        { 
            get
            { 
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
                // Goes through a string-to-string ConvertFrom on each read instead of handing back
                // the cached Image directly.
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
