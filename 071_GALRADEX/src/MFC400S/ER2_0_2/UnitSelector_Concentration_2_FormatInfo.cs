/*
 * Builds a seven-choice combo box whose items load their fields only when read. Each item is
 * created by its property on first use, or by enumerating All, from the ValuesGetter and
 * TextResourceManager that EnumBase provides and a fixed id. An item fetches each of its five
 * fields through EnumFieldConverter on first access and keeps the raw value. The typed argument
 * connects an IArgument to these items and presents them as IStandardComboMember<T>, where the
 * cached raw fields are converted to T or ITextResource on each read.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class UnitSelector_Concentration_2_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// One public backing field per choice, all null at first. A property builds its item only
        /// while its field is null, so an outside assignment is returned unchanged.
        /// </summary>
        public UnitSelector_Concentration_2_FormatInfo_Item<T> _Tp_UNIT_INF_NONE, _Tp_UNIT_INF_BRIX, _TpUC57, _Tp_UNIT_INF_Baume_144, _Tp_UNIT_INF_Baume_145, _Tp_UNIT_INF_Plato, _Tp_UNIT_INF_API;


        /// <summary>
        /// Construction creates none of the seven items; each is made on its first request.
        /// </summary>
        public UnitSelector_Concentration_2_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public UnitSelector_Concentration_2_FormatInfo_Item<T> Tp_UNIT_INF_NONE
        {
            // Every property below repeats this pattern: the item is created once and reused, and
            // its id is the property name with a lowercase first letter, here "tp_UNIT_INF_NONE".
            get { return _Tp_UNIT_INF_NONE ?? (_Tp_UNIT_INF_NONE = new UnitSelector_Concentration_2_FormatInfo_Item<T>(ValuesGetter,"tp_UNIT_INF_NONE", TextResourceManager)); }
        }

        public UnitSelector_Concentration_2_FormatInfo_Item<T> Tp_UNIT_INF_BRIX
        {
            get { return _Tp_UNIT_INF_BRIX ?? (_Tp_UNIT_INF_BRIX = new UnitSelector_Concentration_2_FormatInfo_Item<T>(ValuesGetter,"tp_UNIT_INF_BRIX", TextResourceManager)); }
        }

        public UnitSelector_Concentration_2_FormatInfo_Item<T> TpUC57
        {
            // This item's only lookup key is "tpUC57"; it is passed with each field name to
            // EnumFieldConverter, so it must match the data ValuesGetter provides.
            get { return _TpUC57 ?? (_TpUC57 = new UnitSelector_Concentration_2_FormatInfo_Item<T>(ValuesGetter,"tpUC57", TextResourceManager)); }
        }

        public UnitSelector_Concentration_2_FormatInfo_Item<T> Tp_UNIT_INF_Baume_144
        {
            // The two Baume choices are distinct items with distinct ids, each with its own cache.
            get { return _Tp_UNIT_INF_Baume_144 ?? (_Tp_UNIT_INF_Baume_144 = new UnitSelector_Concentration_2_FormatInfo_Item<T>(ValuesGetter,"tp_UNIT_INF_Baume_144", TextResourceManager)); }
        }

        public UnitSelector_Concentration_2_FormatInfo_Item<T> Tp_UNIT_INF_Baume_145
        {
            get { return _Tp_UNIT_INF_Baume_145 ?? (_Tp_UNIT_INF_Baume_145 = new UnitSelector_Concentration_2_FormatInfo_Item<T>(ValuesGetter,"tp_UNIT_INF_Baume_145", TextResourceManager)); }
        }

        public UnitSelector_Concentration_2_FormatInfo_Item<T> Tp_UNIT_INF_Plato
        {
            get { return _Tp_UNIT_INF_Plato ?? (_Tp_UNIT_INF_Plato = new UnitSelector_Concentration_2_FormatInfo_Item<T>(ValuesGetter,"tp_UNIT_INF_Plato", TextResourceManager)); }
        }

        public UnitSelector_Concentration_2_FormatInfo_Item<T> Tp_UNIT_INF_API
        {
            // The seventh choice; All lists it last.
            get { return _Tp_UNIT_INF_API ?? (_Tp_UNIT_INF_API = new UnitSelector_Concentration_2_FormatInfo_Item<T>(ValuesGetter,"tp_UNIT_INF_API", TextResourceManager)); }
        }

        /// <summary>
        /// The order of the yields sets the order of the choices. A new choice needs a backing
        /// field, a property and a yield here; without the yield it will not be listed.
        /// </summary>
        public IEnumerable<UnitSelector_Concentration_2_FormatInfo_Item<T>> All
        {
            get 
            {
                // Enumerating creates every item not yet built, so one full pass leaves all seven
                // in their fields. Later passes yield the same objects.
                yield return Tp_UNIT_INF_NONE;
                yield return Tp_UNIT_INF_BRIX;
                yield return TpUC57;
                yield return Tp_UNIT_INF_Baume_144;
                yield return Tp_UNIT_INF_Baume_145;
                yield return Tp_UNIT_INF_Plato;
                // The list always ends here, after seven entries; no entry depends on data.
                yield return Tp_UNIT_INF_API;

                
            }
        }
    }

    /// <summary>
    /// Wraps an IArgument so its value maps to and from this selector's items through the two
    /// delegates. The explicit members offer the same state through IComboTypedArgument&lt;T,
    /// IStandardComboMember&lt;T&gt;&gt;.
    /// </summary>
    public class UnitSelector_Concentration_2_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, UnitSelector_Concentration_2_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public UnitSelector_Concentration_2_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, UnitSelector_Concentration_2_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<UnitSelector_Concentration_2_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<UnitSelector_Concentration_2_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // Only null or a UnitSelector_Concentration_2_FormatInfo_Item<T> passes the cast. An
            // item from another class, even the matching Concentration_1 type, throws
            // InvalidCastException.
            set { ValueAsCombo = (UnitSelector_Concentration_2_FormatInfo_Item<T>)value; }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            // Each enumeration runs the base AllValues again and yields its objects typed as the
            // interface, with nothing stored in between.
            get { foreach(var item in AllValues) {yield return item;} }
        }
    }

    /// <summary>
    /// One choice with five fields, each fetched separately on first access. The _isParsed flags
    /// record that a fetch happened, so a result of null or 0 is not fetched again.
    /// </summary>
    public class UnitSelector_Concentration_2_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Set once by the constructor, the getter and id go into every EnumFieldConverter call
        /// together with a field name.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;

        public UnitSelector_Concentration_2_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // The flag is raised before the conversion, so an exception from Convert
                    // leaves _Name null, and later reads return null without trying again.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
                    // For example, if the Value field of "tp_UNIT_INF_Plato" converts to 5, the
                    // first read stores 5 and every later read returns 5 directly.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    // Cached like the other fields, but only the concrete type exposes Image;
                    // IStandardComboMember<T> below does not.
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        T IStandardComboMember<T>.Value
        {
            // Converted on every read: the cached int passes through
            // EnumFieldConverter<T>.ConvertFrom each time. With Value 5, each access converts 5 to
            // T again.
            get { return EnumFieldConverter<T>.ConvertFrom(Value); }
        }
        TextResources.ITextResource IStandardComboMember<T>.Name
        {
            // Only the underlying Name string is cached; each read builds the ITextResource with a
            // new ConvertFrom call, and Help and ExtraInformation below do the same.
            get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); }
        }
        TextResources.ITextResource IStandardComboMember<T>.Help
        {
            get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); }
        }
        string IStandardComboMember<T>.ExtraInformation
        {
            get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
        }        
    }
}
