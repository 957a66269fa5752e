/*
 * Defines a three-entry choice list, its combo-argument wrapper and its entry type, in the same
 * pattern as the enabled list but with one more entry. The list creates each entry once, on first
 * access, from the base ValuesGetter and a fixed id. The wrapper lets callers work with
 * IStandardComboMember<T> instead of the concrete entry class. Each entry reads its fields through
 * EnumFieldConverter on first use and keeps the results.
 */
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    public class LimitSwitchASimfmtInfValid<T>: EnumBase, ILocalizable
    {
        /// <summary>
        /// Each field stays null until its property runs. After that it holds the single entry for
        /// that id.
        /// </summary>
        public LimitSwitchASimfmtInfValid_Item<T> _LimitSwitchASimtp_Valid_0;
        public LimitSwitchASimfmtInfValid_Item<T> _LimitSwitchASimtp_Valid_1;
        public LimitSwitchASimfmtInfValid_Item<T> _LimitSwitchASimtp_Valid_2;

        public LimitSwitchASimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public LimitSwitchASimfmtInfValid_Item<T> LimitSwitchASimtp_Valid_0
        {
            get => _LimitSwitchASimtp_Valid_0 ?? (_LimitSwitchASimtp_Valid_0 = new LimitSwitchASimfmtInfValid_Item<T>(ValuesGetter, "LimitSwitchASimtp_Valid_0", TextResourceManager));
        }

        public LimitSwitchASimfmtInfValid_Item<T> LimitSwitchASimtp_Valid_1
        {
            get => _LimitSwitchASimtp_Valid_1 ?? (_LimitSwitchASimtp_Valid_1 = new LimitSwitchASimfmtInfValid_Item<T>(ValuesGetter, "LimitSwitchASimtp_Valid_1", TextResourceManager));
        }

        public LimitSwitchASimfmtInfValid_Item<T> LimitSwitchASimtp_Valid_2
        {
            get => _LimitSwitchASimtp_Valid_2 ?? (_LimitSwitchASimtp_Valid_2 = new LimitSwitchASimfmtInfValid_Item<T>(ValuesGetter, "LimitSwitchASimtp_Valid_2", TextResourceManager));
        }

        /// <summary>
        /// Entries come out in the order 0, 1, 2. A FirstOrDefault lookup by value, as in
        /// LimitSwitchASim_struct, returns the lowest-numbered entry whose Value matches.
        /// </summary>
        public IEnumerable<LimitSwitchASimfmtInfValid_Item<T>> All
        {
            get
            {
                yield return LimitSwitchASimtp_Valid_0 ;
                yield return LimitSwitchASimtp_Valid_1 ;
                yield return LimitSwitchASimtp_Valid_2 ;
            }
        }

    }

    public class LimitSwitchASimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, LimitSwitchASimfmtInfValid_Item<T>> , IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        public LimitSwitchASimfmtInfValid_ItemTypedArgument (IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, LimitSwitchASimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<LimitSwitchASimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchASimfmtInfValid_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => base.ValueAsCombo;
            // The value must be an actual LimitSwitchASimfmtInfValid_Item<T>. An entry from the
            // enabled list, for example, fails the cast with InvalidCastException.
            set => base.ValueAsCombo = (LimitSwitchASimfmtInfValid_Item<T>)value;
        }
         IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // This re-yields base.AllValues so the elements are typed as interface members.
                // Nothing is cached, so each enumeration runs the loop again.
                foreach (var v in base.AllValues)
                    yield return v;
            }
        }
    }

    public class LimitSwitchASimfmtInfValid_Item<T>: IStandardComboMember<T>
    {
        
        /// <summary>
        /// The id picks which entry's data dataGetter supplies. Every field lookup passes it along
        /// with the field name.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

        public LimitSwitchASimfmtInfValid_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                // A separate flag is needed because null is a valid cached result for a string
                // field. The flag is set before the conversion, so an exception in Convert leaves
                // the field at its default for every later read.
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
                    // The value is parsed as int regardless of T. The conversion to T happens only
                    // through the explicit interface member.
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
        /// These members convert on each access, Value to T and Name and Help to ITextResource. The
        /// cached raw fields mean only the data lookup is skipped on repeat reads.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}
