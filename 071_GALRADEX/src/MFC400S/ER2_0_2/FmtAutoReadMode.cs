/*
 * Describes a two-entry auto-read-mode enumeration and binds it to an argument as combo members.
 * FmtAutoReadMode lazily creates an "off" and an "on" item, which share the base's ValuesGetter
 * and text resource manager and differ only by their id string. FmtAutoReadMode_Item reads each
 * field (Name, Help, Value, Image, ExtraInformation) through EnumFieldConverter, keyed by that id
 * and the field name, and caches the result after the first read.
 * FmtAutoReadMode_ItemTypedArgument takes the items as its combo values and also exposes them
 * through the generic IStandardComboMember interface.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    public class FmtAutoReadMode<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing fields for the lazy properties below. They stay null until the first property
        /// read, and an instance assigned here from outside is returned in place of a generated
        /// one.
        /// </summary>
        public FmtAutoReadMode_Item<T> _AutoReadModeOff_TextProvider;
        public FmtAutoReadMode_Item<T> _AutoReadModeOn_TextProvider;

        public FmtAutoReadMode(string name, IEnvironment environment, ITextResourceManager textResourceManager) :
            base(name, environment, textResourceManager)
        {
        }

        public FmtAutoReadMode_Item<T> AutoReadModeOff_TextProvider
        {
            // The id passed here is also the key the item later uses to ask the values getter for
            // its fields, so it must match the entry name the getter knows.
            get { return _AutoReadModeOff_TextProvider ?? (_AutoReadModeOff_TextProvider = new FmtAutoReadMode_Item<T>(base.ValuesGetter, "AutoReadModeOff_TextProvider", base.TextResourceManager)); }

        }

        public FmtAutoReadMode_Item<T> AutoReadModeOn_TextProvider
        {
            get { return _AutoReadModeOn_TextProvider ?? (_AutoReadModeOn_TextProvider = new FmtAutoReadMode_Item<T>(base.ValuesGetter, "AutoReadModeOn_TextProvider", base.TextResourceManager)); }

        }

        /// <summary>
        /// Yields off and then on. Both go through the lazy properties, so every enumeration after
        /// the first returns the same two cached instances.
        /// </summary>
        public IEnumerable<FmtAutoReadMode_Item<T>> All
        {
            get
            {
                yield return AutoReadModeOff_TextProvider;
                yield return AutoReadModeOn_TextProvider;
            }
        }
    }

    /// <summary>
    /// Combo argument whose members are auto-read-mode items, usable wherever the generic
    /// IStandardComboMember combo contract is expected.
    /// </summary>
    public class FmtAutoReadMode_ItemTypedArgument<T> : ComboTypedArgument<T, FmtAutoReadMode_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public FmtAutoReadMode_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtAutoReadMode_Item<T>> toComboMember, TypedArgumentConversion<FmtAutoReadMode_Item<T>, T> fromComboMember, IEnumerable<FmtAutoReadMode_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // The cast throws InvalidCastException for any member that is not a
            // FmtAutoReadMode_Item<T>, while null passes through unchanged.
            set { ValueAsCombo = (FmtAutoReadMode_Item<T>)value; }
        }

        /// <summary>
        /// Re-yields AllValues one by one, typed as the interface, each time the sequence is
        /// enumerated.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var item in AllValues)
                {
                    yield return item;
                }
            }
        }
    }

    /// <summary>
    /// One enumeration entry whose fields are parsed lazily from the values getter by id and field
    /// name.
    /// </summary>
    public class FmtAutoReadMode_Item<T> : IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public FmtAutoReadMode_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        private string _Name;
        private bool _Name_isParsed;
        /// <summary>
        /// The flag is set before Convert runs, so a null result is cached too and the getter is
        /// queried at most once per field. The other fields below follow the same pattern.
        /// </summary>
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

        private string _Help;
        private bool _Help_isParsed;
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

        private int _Value;
        private bool _Value_isParsed;
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

        private string _Image;
        private bool _Image_isParsed;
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

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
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
        /// Converted from the cached int Value on every access, not cached itself. For T = int it
        /// yields the same number.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

        /// <summary>
        /// Name and Help are cached as strings and turned into ITextResource objects anew on each
        /// interface read.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }

}
