/*
 * Two-member enumeration description, OFF and ON, for the manual reflection value parameter. It
 * follows the same three-part pattern as the other format-info files. An EnumBase container
 * creates items by id, and a combo typed argument is exposed through IComboTypedArgument of
 * IStandardComboMember. The item objects fetch their fields from the container's ValuesGetter on
 * demand.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    public class Par_50448_ReflectionValueManual_FormatInfo<T>: EnumBase
    {
        public Par_50448_ReflectionValueManual_FormatInfo_Item<T> _EItem_OFF_Text;
        
        /// <summary>
        /// Created on first access with the id "eItem_OFF_Text", which every field lookup of this
        /// item passes to the getter.
        /// </summary>
        public Par_50448_ReflectionValueManual_FormatInfo_Item<T> EItem_OFF_Text => this._EItem_OFF_Text ?? (this._EItem_OFF_Text = new Par_50448_ReflectionValueManual_FormatInfo_Item<T>(this.ValuesGetter, "eItem_OFF_Text", this.TextResourceManager));
        
        public Par_50448_ReflectionValueManual_FormatInfo_Item<T> _EItem_ON_Text;
        
        public Par_50448_ReflectionValueManual_FormatInfo_Item<T> EItem_ON_Text => this._EItem_ON_Text ?? (this._EItem_ON_Text = new Par_50448_ReflectionValueManual_FormatInfo_Item<T>(this.ValuesGetter, "eItem_ON_Text", this.TextResourceManager));
        
        public Par_50448_ReflectionValueManual_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        /// <summary>
        /// OFF comes before ON. Items not yet requested are created while enumerating.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50448_ReflectionValueManual_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.EItem_OFF_Text;
                yield return this.EItem_ON_Text;
            }
        }
    
    }

    /// <summary>
    /// Combo argument whose members are this parameter's items. The explicit interface members
    /// below let callers read and set it as IStandardComboMember values.
    /// </summary>
    public class Par_50448_ReflectionValueManual_FormatInfo_ItemTypedArgument<T>: ComboTypedArgument<T, Par_50448_ReflectionValueManual_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Par_50448_ReflectionValueManual_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, global::TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50448_ReflectionValueManual_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50448_ReflectionValueManual_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50448_ReflectionValueManual_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => base.ValueAsCombo;
            // Setting through the interface casts back to the item class, so a member of any other
            // type throws InvalidCastException.
            set => base.ValueAsCombo = (Par_50448_ReflectionValueManual_FormatInfo_Item<T>)value;
        }
    
        /// <summary>
        /// Each base value is yielded as IStandardComboMember, keeping the base order.
        /// </summary>
        System.Collections.Generic.IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in base.AllValues) {yield return e;} } }
    }

    public class Par_50448_ReflectionValueManual_FormatInfo_Item<T>: IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;

        public Par_50448_ReflectionValueManual_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        
        private string _Name;
        private bool _Name_isParsed;
        public string Name
        {
            get
            {
                // Name is read from the getter with the field key "Name", once. The flag is set
                // before the conversion call, so it marks the field parsed even if that call
                // throws. The next read then returns the default null instead of retrying.
                if (!this._Name_isParsed) { this._Name_isParsed = true; this._Name = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name"); }
                return this._Name;
            }
        }
        private string _Help;
        private bool _Help_isParsed;
        public string Help
        {
            get
            {
                if (!this._Help_isParsed) { this._Help_isParsed = true; this._Help = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help"); }
                return this._Help;
            }
        }
        private int _Value;
        private bool _Value_isParsed;
        public int Value
        {
            get
            {
                // The flag, not a zero check, decides whether to parse, since 0 can be a real
                // parsed value.
                if (!this._Value_isParsed) { this._Value_isParsed = true; this._Value = EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value"); }
                return this._Value;
            }
        }
        private string _Image;
        private bool _Image_isParsed;
        public string Image
        {
            get
            {
                if (!this._Image_isParsed) { this._Image_isParsed = true; this._Image = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image"); }
                return this._Image;
            }
        }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public string ExtraInformation
        {
            get
            {
                // ExtraInformation follows the same once-only lookup, keyed "ExtraInformation".
                if (!this._ExtraInformation_isParsed) { this._ExtraInformation_isParsed = true; this._ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation"); }
                return this._ExtraInformation;
            }
        }
    
        /// <summary>
        /// The interface view converts each cached field: int to T for Value, and string to
        /// ITextResource for Name and Help.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(this.Value);
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(this.Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(this.Help);
        string IStandardComboMember<T>.Image => EnumFieldConverter<string>.ConvertFrom(this.Image);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
    }
    
}
