/*
 * Supplies a one-entry set of combo box choices whose texts and number are looked up only when
 * first read. FmtInfgdc_04406_32 builds its single item from the ValuesGetter and
 * TextResourceManager it inherits from EnumBase. The item fetches each field through
 * EnumFieldConverter on first access and keeps the result. The typed argument binds an IArgument
 * to these items and also shows its value and choices through IStandardComboMember<T>, converting
 * the cached raw fields into T or ITextResource on every read.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_04406_32<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing store for the lazily built item. It is public, so a value assigned here from
        /// outside is returned by the property as is; only null makes the property build a new
        /// item.
        /// </summary>
        public FmtInfgdc_04406_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_04406_32_38;


        /// <summary>
        /// The body adds nothing to EnumBase, so the item does not exist yet after construction; it
        /// is built on the first read of its property or of All.
        /// </summary>
        public FmtInfgdc_04406_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public FmtInfgdc_04406_32_Item<T> Tp_Text_ENUM_ITEM_gdc_04406_32_38
        {
            // Builds the item once and keeps it, so every later read returns the same instance.
            // The id is the property name with a lowercase first letter, and it is the key the
            // item later passes with each field name to EnumFieldConverter.
            get { return _Tp_Text_ENUM_ITEM_gdc_04406_32_38 ?? (_Tp_Text_ENUM_ITEM_gdc_04406_32_38 = new FmtInfgdc_04406_32_Item<T>(ValuesGetter,"tp_Text_ENUM_ITEM_gdc_04406_32_38", TextResourceManager)); }
        }

        /// <summary>
        /// Yields the choices in a fixed order, here exactly one. As an iterator it runs only when
        /// enumerated, and enumerating it builds the item if the property has not been read yet.
        /// </summary>
        public IEnumerable<FmtInfgdc_04406_32_Item<T>> All
        {
            get 
            {
                yield return Tp_Text_ENUM_ITEM_gdc_04406_32_38;

                
            }
        }
    }

    /// <summary>
    /// Binds an IArgument to this enum's items through the two conversion delegates. It re-exposes
    /// the value and the choices through IComboTypedArgument&lt;T,
    /// IStandardComboMember&lt;T&gt;&gt;, so callers can work without the concrete item type.
    /// </summary>
    public class FmtInfgdc_04406_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_04406_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public FmtInfgdc_04406_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_04406_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_04406_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_04406_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // The cast accepts null or a FmtInfgdc_04406_32_Item<T>; any other
            // IStandardComboMember<T> throws InvalidCastException before the base setter runs.
            set { ValueAsCombo = (FmtInfgdc_04406_32_Item<T>)value; }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            // Upcasts lazily: each enumeration walks the base AllValues again and yields the same
            // objects typed as IStandardComboMember<T>.
            get { foreach(var item in AllValues) {yield return item;} }
        }
    }

    /// <summary>
    /// One choice whose five fields are each fetched separately on first access. Each field pairs a
    /// value with an _isParsed flag, so a fetched null or 0 is still kept and not fetched again.
    /// </summary>
    public class FmtInfgdc_04406_32_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// The getter and id are fixed at construction and go into every field conversion below.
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

        public FmtInfgdc_04406_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // The flag is set before the conversion runs. If Convert throws, the field
                    // keeps its default (null), and later reads return that default without trying
                    // again.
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
                    // Cached like Name. For example, if the Value field converts to 3, the first
                    // read stores 3 and every later read returns 3 without calling the converter.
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
            // Not cached: every read passes the cached int to EnumFieldConverter<T>.ConvertFrom.
            // With Value 3, each access converts 3 to T anew.
            get { return EnumFieldConverter<T>.ConvertFrom(Value); }
        }
        TextResources.ITextResource IStandardComboMember<T>.Name
        {
            // Only the raw Name string is cached; each read of this member, and of Help and
            // ExtraInformation below, makes a fresh ConvertFrom call.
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
