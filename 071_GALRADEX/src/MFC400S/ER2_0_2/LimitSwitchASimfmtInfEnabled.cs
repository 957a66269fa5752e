/*
 * Defines a two-entry choice list, a combo argument that binds a raw argument to those entries,
 * and the entry type itself. The list builds each entry lazily from the base ValuesGetter and an
 * id string, and enumerates the entries in order. The combo argument exposes its typed base
 * members through IComboTypedArgument with IStandardComboMember<T> elements. Each entry looks up
 * its Name, Help, Value, Image and ExtraInformation fields by its id through EnumFieldConverter on
 * first access, then caches them.
 */
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    public class LimitSwitchASimfmtInfEnabled<T>: EnumBase, ILocalizable
    {
        public LimitSwitchASimfmtInfEnabled_Item<T> _LimitSwitchASimtp_Enabled_0;
        public LimitSwitchASimfmtInfEnabled_Item<T> _LimitSwitchASimtp_Enabled_1;

        public LimitSwitchASimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public LimitSwitchASimfmtInfEnabled_Item<T> LimitSwitchASimtp_Enabled_0
        {
            get => _LimitSwitchASimtp_Enabled_0 ?? (_LimitSwitchASimtp_Enabled_0 = new LimitSwitchASimfmtInfEnabled_Item<T>(ValuesGetter, "LimitSwitchASimtp_Enabled_0", TextResourceManager));
        }

        public LimitSwitchASimfmtInfEnabled_Item<T> LimitSwitchASimtp_Enabled_1
        {
            get => _LimitSwitchASimtp_Enabled_1 ?? (_LimitSwitchASimtp_Enabled_1 = new LimitSwitchASimfmtInfEnabled_Item<T>(ValuesGetter, "LimitSwitchASimtp_Enabled_1", TextResourceManager));
        }

        public IEnumerable<LimitSwitchASimfmtInfEnabled_Item<T>> All
        {
            get
            {
                yield return LimitSwitchASimtp_Enabled_0 ;
                yield return LimitSwitchASimtp_Enabled_1 ;
            }
        }

    }

    public class LimitSwitchASimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, LimitSwitchASimfmtInfEnabled_Item<T>> , IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        public LimitSwitchASimfmtInfEnabled_ItemTypedArgument (IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, LimitSwitchASimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<LimitSwitchASimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchASimfmtInfEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => base.ValueAsCombo;
            // The incoming member is cast to the concrete entry type. A member of any other
            // IStandardComboMember<T> implementation throws InvalidCastException, while null
            // passes through.
            set => base.ValueAsCombo = (LimitSwitchASimfmtInfEnabled_Item<T>)value;
        }
         IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Entries are yielded one at a time so the sequence has the interface element
                // type. The sequence is lazy and walks base.AllValues again on each enumeration.
                foreach (var v in base.AllValues)
                    yield return v;
            }
        }
    }

    public class LimitSwitchASimfmtInfEnabled_Item<T>: IStandardComboMember<T>
    {
        
        /// <summary>
        /// Every field of this entry is read by passing dataGetter and id to EnumFieldConverter
        /// together with a field name such as "Help".
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

        public LimitSwitchASimfmtInfEnabled_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                // The flag is set before the conversion runs. A null result is therefore cached
                // rather than fetched again, and if Convert throws, later reads return null
                // without retrying.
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
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Value is always read as int, whatever T is. T applies only in the interface
                    // view below.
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
        /// The interface members convert the cached fields on every read: Value becomes T, Name and
        /// Help become ITextResource, and ExtraInformation passes through the string converter.
        /// Only the underlying lookup is done once.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}
