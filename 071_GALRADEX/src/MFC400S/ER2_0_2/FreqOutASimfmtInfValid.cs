/*
 * Defines the validity choice list with three entries, the combo argument that holds one of those
 * entries, and the entry type itself. The list creates each entry on first use, passing the
 * EnumBase ValuesGetter and a fixed id, and All yields the entries in a set order.
 * FreqOutASim_struct.CreateVarValid wraps slot Offset + 5 in the argument type, with lookups that
 * map a raw int to the first entry in All whose Value is equal. Each entry reads its fields from
 * the getter using its id and a field name, and caches each result behind its own flag.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Choice list for the validity setting. It has three entries, unlike the two-entry on/off and
    /// read-only lists.
    /// </summary>
    public class FreqOutASimfmtInfValid<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable
    {
        /// <summary>
        /// These cache fields stay null until the matching property first runs. Because they are
        /// public, an outside assignment replaces the entry that the property returns.
        /// </summary>
        public FreqOutASimfmtInfValid_Item<T> _FreqOutASimtp_Valid_0;
        public FreqOutASimfmtInfValid_Item<T> _FreqOutASimtp_Valid_1;
        public FreqOutASimfmtInfValid_Item<T> _FreqOutASimtp_Valid_2;

        /// <summary>
        /// This constructor only forwards to EnumBase, which supplies the ValuesGetter and
        /// TextResourceManager that the entry properties pass to each new entry.
        /// </summary>
        public FreqOutASimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
                base (name, environment, textResourceManager)
        {
        }

        public FreqOutASimfmtInfValid_Item<T> FreqOutASimtp_Valid_0
        {
            // The entry is created once and then reused, so All and direct reads share one
            // instance along with its cached parsed fields.
            get { return this._FreqOutASimtp_Valid_0 ?? (this._FreqOutASimtp_Valid_0 = new FreqOutASimfmtInfValid_Item<T>(this.ValuesGetter, "FreqOutASimtp_Valid_0", this.TextResourceManager)); }
        }
        public FreqOutASimfmtInfValid_Item<T> FreqOutASimtp_Valid_1
        {
            get { return this._FreqOutASimtp_Valid_1 ?? (this._FreqOutASimtp_Valid_1 = new FreqOutASimfmtInfValid_Item<T>(this.ValuesGetter, "FreqOutASimtp_Valid_1", this.TextResourceManager)); }
        }
        public FreqOutASimfmtInfValid_Item<T> FreqOutASimtp_Valid_2
        {
            // The id string must match the key in the enumeration data, or every field of this
            // entry reads whatever Convert returns for a missing key.
            get { return this._FreqOutASimtp_Valid_2 ?? (this._FreqOutASimtp_Valid_2 = new FreqOutASimfmtInfValid_Item<T>(this.ValuesGetter, "FreqOutASimtp_Valid_2", this.TextResourceManager)); }
        }

        /// <summary>
        /// The order of the entries is the display order, and the first entry whose Value equals
        /// the raw setting is the one selected.
        /// </summary>
        public IEnumerable<FreqOutASimfmtInfValid_Item<T>> All
        {
            // The iterator body runs again on each enumeration, but each property returns its
            // cached entry, so every pass yields the same three objects.
            get {
                    yield return FreqOutASimtp_Valid_0;
                    yield return FreqOutASimtp_Valid_1;
                    yield return FreqOutASimtp_Valid_2;
            }
        }
    }

    /// <summary>
    /// FreqOutASim_struct uses this type with T as int, built over slot Offset + 5 and given the
    /// first-match conversion delegates.
    /// </summary>
    public class FreqOutASimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, FreqOutASimfmtInfValid_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
    {
        /// <summary>
        /// Storage and conversion happen in ComboTypedArgument, so this constructor only forwards
        /// its arguments.
        /// </summary>
        public FreqOutASimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FreqOutASimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<FreqOutASimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<FreqOutASimfmtInfValid_Item<T>> allValues) : 
                base (argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            // The concrete entry already implements the interface, so the getter returns it
            // without any conversion.
            get { return this.ValueAsCombo; }
            // The cast throws if the value is a member of any other choice type.
            set { this.ValueAsCombo = (FreqOutASimfmtInfValid_Item<T>)value; }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            // Re-yields each entry as the interface type, so callers that know only the interface
            // can list the choices.
            get { foreach (FreqOutASimfmtInfValid_Item<T> e in this.AllValues) { yield return e; } }
        }
    }

    /// <summary>
    /// One validity choice. Each field is parsed from the data getter at most once.
    /// </summary>
    public class FreqOutASimfmtInfValid_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Private Fields
        /// <summary>
        /// The getter and the id together select one entry's data, and each property adds its own
        /// field name to that pair.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        /// <summary>
        /// This field is stored but never read by any member of this class.
        /// </summary>
        private ITextResourceManager textResourceManager;
        private String _Name;
        private bool _Name_isParsed;
        private String _Help;
        private bool _Help_isParsed;
        private Int32 _Value;
        private bool _Value_isParsed;
        private String _Image;
        private bool _Image_isParsed;
        private String _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        #endregion

        #region Constructors
        /// <summary>
        /// The arguments are stored without checks, so a null getter or id only shows up on the
        /// first property read.
        /// </summary>
        public FreqOutASimfmtInfValid_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        #endregion

        public String Name
        {
            get
            {
                if (_Name_isParsed == false)
                {
                    // The flag is set before the conversion, so a failed read is never retried and
                    // leaves the field at its default value.
                    this._Name_isParsed = true;
                    this._Name = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "Name");
                }
                return this._Name;
            }
        }

        public String Help
        {
            get
            {
                if (_Help_isParsed == false)
                {
                    this._Help_isParsed = true;
                    this._Help = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "Help");
                }
                return this._Help;
            }
        }

        public Int32 Value
        {
            get
            {
                if (_Value_isParsed == false)
                {
                    this._Value_isParsed = true;
                    // Combo selection compares the raw setting with this value. For example, if
                    // Valid_0 reads 0 and Valid_1 reads 1, a raw setting of 1 selects Valid_1.
                    // Because the flag is set first, a conversion that throws leaves this value
                    // cached as 0, the same as any entry whose real value is 0.
                    this._Value = EnumFieldConverter<Int32>.Convert(this.dataGetter, this.id, "Value");
                }
                return this._Value;
            }
        }

        public String Image
        {
            get
            {
                if (_Image_isParsed == false)
                {
                    this._Image_isParsed = true;
                    // Image has no explicit interface counterpart here, so only callers that hold
                    // the concrete type can reach it.
                    this._Image = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "Image");
                }
                return this._Image;
            }
        }

        public String ExtraInformation
        {
            get
            {
                if (_ExtraInformation_isParsed == false)
                {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = EnumFieldConverter<String>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }

        #region Explicit Conversions
        /// <summary>
        /// The interface Value is converted from the cached Int32, so changing how the typed
        /// property parses also changes this result.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(this.Value); } }
        /// <summary>
        /// The string is cached, but it is converted to a new ITextResource on every read through
        /// the interface.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help); } }
        /// <summary>
        /// The value is converted from string to string through the same converter, so any handling
        /// EnumFieldConverter applies is the same here as for the other fields.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation); } }
        #endregion
    }
}
