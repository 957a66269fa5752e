/*
 * Defines two enum-like containers and, for each, a combo argument type and an item type that let
 * a raw int argument be shown and set as one of a fixed list of items. A container creates each
 * item on first access from its id and the inherited ValuesGetter, caches it, and lists every item
 * through All in a fixed order. An item reads its Name, Help, Value, Image and ExtraInformation
 * fields by id through EnumFieldConverter only when first asked, then caches them. The combo
 * argument type hands the conversions and item list to ComboTypedArgument and also exposes them
 * through the generic IStandardComboMember<T> view.
 */
using System;
using System.Collections.Generic;
using System.Text;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
    #region Enumerations

    public class Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Null until the matching property is first read; the property then stores the item here,
        /// so each id maps to one item object per container.
        /// </summary>
        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> _Tp_Kelvin = null;
        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> _Tp_DegreeCelsius = null;
        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> _Tp_DegreeFahrenheit = null;
        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> _Tp_DegreeRankine = null;

        /// <summary>
        /// Passes name, environment and text resources to EnumBase; no item is created here.
        /// </summary>
        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> Tp_Kelvin
        {
            // The id string is the key the item later passes to EnumFieldConverter with each field
            // name, so it must match the id under which that item's fields are stored.
            get { return _Tp_Kelvin ?? (_Tp_Kelvin = new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Kelvin", TextResourceManager)); }
        }

        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> Tp_DegreeCelsius
        {
            get { return _Tp_DegreeCelsius ?? (_Tp_DegreeCelsius = new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_DegreeCelsius", TextResourceManager)); }
        }

        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> Tp_DegreeFahrenheit
        {
            get { return _Tp_DegreeFahrenheit ?? (_Tp_DegreeFahrenheit = new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_DegreeFahrenheit", TextResourceManager)); }
        }

        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> Tp_DegreeRankine
        {
            get { return _Tp_DegreeRankine ?? (_Tp_DegreeRankine = new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_DegreeRankine", TextResourceManager)); }
        }

        /// <summary>
        /// Fixed order Kelvin, Celsius, Fahrenheit, Rankine; the combo lookup uses FirstOrDefault
        /// over this sequence, so if two items share a Value the earlier one is chosen. Reading All
        /// creates any item not yet built.
        /// </summary>
        public IEnumerable<Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Tp_Kelvin;
                yield return Tp_DegreeCelsius;
                yield return Tp_DegreeFahrenheit;
                yield return Tp_DegreeRankine;
                yield break;
            }
        }
    }

    /// <summary>
    /// Combo argument over the unit items; the explicit members below let code that only knows
    /// IStandardComboMember&lt;T&gt; read and set the selection on the same underlying value.
    /// </summary>
    public class Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
    {
        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // Casts to the concrete item type, so a member of any other
                // IStandardComboMember<T> class raises InvalidCastException, while null passes
                // through the cast to the base setter.
                base.ValueAsCombo = (Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each item lazily as IStandardComboMember<T>, in the order
                // base.AllValues gives them.
                foreach (var item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }

    /// <summary>
    /// Item whose fields are fetched from the data source by id on demand; a field that is never
    /// read is never fetched.
    /// </summary>
    public class Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each _isParsed flag records that its field has been fetched, so null or 0 results are
        /// cached too and not fetched again.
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

        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                // The flag is set before the fetch, so if Convert throws, later reads return null
                // without retrying.
                if (!_Name_isParsed)
                {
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
                    // Fetched as int whatever T is; the interface Value below converts it to T on
                    // each read.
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

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts the cached int with EnumFieldConverter<T>.ConvertFrom on every read;
                // the combo's fromComboMember uses the same conversion on the public Value.
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // The raw Name string goes through ConvertFrom for ITextResource, so the interface
                // exposes a text resource while the public Name stays the stored string.
                return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // ExtraInformation is passed through ConvertFrom as string rather than returned as
                // fetched.
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }

    /// <summary>
    /// Two-item container for the mask slot, built like the unit container, with each id string as
    /// the key for its item's fields.
    /// </summary>
    public class CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : EnumBase, ILocalizable
    {
        public CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = null;
        public CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = null;

        public CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        public CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text
        {
            // Created once and cached; the id literal must match the stored entry for this item.
            get { return _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager)); }
        }

        public CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text
        {
            get { return _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager)); }
        }

        public IEnumerable<CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All
        {
            get
            {
                // Disabled item first, then enabled; the combo's FirstOrDefault lookup follows
                // this order when values repeat.
                yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
                yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
                yield break;
            }
        }
    }

    /// <summary>
    /// Combo argument over the two mask items, with the same explicit IStandardComboMember&lt;T&gt;
    /// view as the unit combo.
    /// </summary>
    public class CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
    {
        public CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // Same cast rule as the unit combo: only items of the mask item type, or null, can
                // be set through this view.
                base.ValueAsCombo = (CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Yields the base list one item at a time, so the mask items appear in
                // base.AllValues order.
                foreach (var item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }

    /// <summary>
    /// Same lazy per-field fetch as the unit item; items of this type in one container share its
    /// ValuesGetter and differ only by id.
    /// </summary>
    public class CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        private string _Name;
        private bool _Name_isParsed = false;
        private string _Help;
        private bool _Help_isParsed = false;
        private int _Value;
        private bool _Value_isParsed = false;
        private string _Image;
        private bool _Image_isParsed = false;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;

        public CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                    // If Convert throws, _Value stays 0 with the flag already true, so later reads
                    // return 0 without retrying.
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
                    // Image is fetched and cached like the other fields but has no explicit
                    // interface member in this class.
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

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts to T on every read; the mask combo's fromComboMember applies the same
                // conversion to the public Value.
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                // Help becomes an ITextResource the same way Name does, from the cached raw
                // string.
                return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // Like Name and Help, this is converted on every read from the cached string
                // rather than cached itself.
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }

    #endregion
}
