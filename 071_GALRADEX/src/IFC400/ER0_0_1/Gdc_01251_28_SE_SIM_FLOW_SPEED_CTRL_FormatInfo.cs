/*
 * Defines the choices for the simulated flow speed control entry and the combo argument that binds
 * an argument to them. The container creates its two items on demand, and they share its
 * ValuesGetter, each knowing only its id. An item reads its Name, Help, Value, Image and
 * ExtraInformation through EnumFieldConverter the first time each is asked for, then caches it.
 * The typed argument class passes the conversions and member list to ComboTypedArgument and
 * exposes them again through the IStandardComboMember<T> view of IComboTypedArgument.
 */
using ComponentsGC = Components;
using System;
using System.Collections.Generic;
using System.Text;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Container with two members. All yields them in fixed order, and that order decides which
    /// member FirstOrDefault picks if two share a Value.
    /// </summary>
    public class Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, ILocalizable
    {
        #region Private fields

        public Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text;
        public Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text;

        #endregion
        #region Constructors
        public Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        #endregion
        #region Public properties

        public Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
        {
            get
            {
                // The id string given here is the key the item passes to the values getter. The
                // item is created once and reused on later reads.
                return _Gdc_01536_36_0_Text ?? (_Gdc_01536_36_0_Text = new Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_0_Text", TextResourceManager));
            }
        }
        public Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
        {
            get
            {
                return _Gdc_01536_36_1_Text ?? (_Gdc_01536_36_1_Text = new Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_1_Text", TextResourceManager));
            }
        }

        public IEnumerable<Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>> All
        {
            get
            {
                {
                    yield return Gdc_01536_36_0_Text;
                    yield return Gdc_01536_36_1_Text;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Combo argument whose members are this file's items. Its explicit interface members let
    /// callers work with it through IStandardComboMember&lt;T&gt; without knowing the concrete item
    /// type.
    /// </summary>
    public class Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>> toComboMember,HMI.Core.TypedArgumentConversion<Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>, T> fromComboMember,IEnumerable<Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // The explicit cast throws InvalidCastException for a member of any other
                // IStandardComboMember<T> type, while null passes through to the base setter.
                base.ValueAsCombo = (Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the base list lazily, one item at a time, as the interface type; each
                // enumeration walks base.AllValues again.
                foreach (Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T> value in base.AllValues)
                {
                    yield return value;
                }
            }
        }
    }

    public class Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Private fields

        /// <summary>
        /// Source of the raw field values, shared with the container that created the item.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each _isParsed flag records that the matching field has been read, so a field whose
        /// converted value is null or zero is not read again.
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        #endregion Private fields
        #region Constructors

        /// <summary>
        /// Only stores its arguments. Nothing is read from the getter until a property is first
        /// accessed.
        /// </summary>
        public Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        #endregion Constructors
        #region Public properties

        public string Name
        {
            get
            {
                // The flag is set before the conversion runs. If Convert throws, later reads skip
                // it and return the field's default (null here) rather than retrying.
                if (!this._Name_isParsed)
                {
                    this._Name_isParsed = true;
                    this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                            this.dataGetter,
                            this.id,
                            "Name"
                    );
                }

                return this._Name;
            }
        }

        public string Help
        {
            get
            {
                if (!this._Help_isParsed)
                {
                    this._Help_isParsed = true;
                    this._Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                            this.dataGetter,
                            this.id,
                            "Help"
                    );
                }

                return this._Help;
            }
        }

        public int Value
        {
            get
            {
                if (!this._Value_isParsed)
                {
                    this._Value_isParsed = true;
                    // The Value field is read as int whatever T is; the explicit interface Value
                    // converts it to T afterwards.
                    this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(
                            this.dataGetter,
                            this.id,
                            "Value"
                    );
                }

                return this._Value;
            }
        }

        public string Image
        {
            get
            {
                if (!this._Image_isParsed)
                {
                    this._Image_isParsed = true;
                    this._Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                            this.dataGetter,
                            this.id,
                            "Image"
                    );
                }

                return this._Image;
            }
        }

        public string ExtraInformation
        {
            get
            {
                if (!this._ExtraInformation_isParsed)
                {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                            this.dataGetter,
                            this.id,
                            "ExtraInformation"
                    );
                }

                return this._ExtraInformation;
            }
        }
        /// <summary>
        /// Converts the cached int Value to T through EnumFieldConverter&lt;T&gt;.ConvertFrom on
        /// each read; the converted result itself is not cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }

        /// <summary>
        /// Name and Help are cached as strings and turned into ITextResource on every read of this
        /// interface view.
        /// </summary>
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(this.Name);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(this.Help);
            }
        }
        /// <summary>
        /// Passes the cached ExtraInformation string through ConvertFrom with T = string.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
        #endregion Public properties
    }
}
