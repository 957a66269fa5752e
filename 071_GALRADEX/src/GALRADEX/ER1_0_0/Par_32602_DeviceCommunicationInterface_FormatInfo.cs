/*
 * Enumeration description for the device communication interface parameter, with three members:
 * HART, BLE and MODBUS. Each member is identified by an id string and resolved through the
 * container's ValuesGetter. The container hands out the items, and the typed-argument class
 * exposes a combo argument of those items through the general IStandardComboMember interface. Each
 * item reads its Name, Help, Value, Image and ExtraInformation fields from the getter the first
 * time they are asked for.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    public class Par_32602_DeviceCommunicationInterface_FormatInfo<T>: EnumBase
    {
        public Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T> _EItem_COM_HART_Text;
        
        /// <summary>
        /// Each item is built once on first access and then reused. The id string passed here is
        /// the key the item later uses to look up its fields.
        /// </summary>
        public Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T> EItem_COM_HART_Text => this._EItem_COM_HART_Text ?? (this._EItem_COM_HART_Text = new Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>(this.ValuesGetter, "eItem_COM_HART_Text", this.TextResourceManager));
        
        public Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T> _EItem_COM_BLE_Text;
        
        public Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T> EItem_COM_BLE_Text => this._EItem_COM_BLE_Text ?? (this._EItem_COM_BLE_Text = new Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>(this.ValuesGetter, "eItem_COM_BLE_Text", this.TextResourceManager));
        
        public Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T> _EItem_COM_MODBUS_Text;
        
        public Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T> EItem_COM_MODBUS_Text => this._EItem_COM_MODBUS_Text ?? (this._EItem_COM_MODBUS_Text = new Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>(this.ValuesGetter, "eItem_COM_MODBUS_Text", this.TextResourceManager));
        
        public Par_32602_DeviceCommunicationInterface_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        /// <summary>
        /// Yields the three items in a fixed order, building any that have not been created yet.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.EItem_COM_HART_Text;
                yield return this.EItem_COM_BLE_Text;
                yield return this.EItem_COM_MODBUS_Text;
            }
        }
    
    }

    /// <summary>
    /// Adapts the concrete combo argument to the interface typed on IStandardComboMember, so
    /// callers can handle it without knowing the item class.
    /// </summary>
    public class Par_32602_DeviceCommunicationInterface_FormatInfo_ItemTypedArgument<T>: ComboTypedArgument<T, Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Par_32602_DeviceCommunicationInterface_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, global::TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => base.ValueAsCombo;
            // Because of the cast, only items of this parameter's own item class can be assigned
            // through the interface. Any other IStandardComboMember implementation throws
            // InvalidCastException, while null passes the cast.
            set => base.ValueAsCombo = (Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>)value;
        }
    
        /// <summary>
        /// Re-yields the base values one by one, typed as the interface, in the base order.
        /// </summary>
        System.Collections.Generic.IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in base.AllValues) {yield return e;} } }
    }

    public class Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>: IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;

        /// <summary>
        /// Stores the getter and the id only; no field is read until a property asks for it.
        /// </summary>
        public Par_32602_DeviceCommunicationInterface_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
                // The separate isParsed flag caches the result even when the conversion yields
                // null, so a missing field is looked up once rather than on every read.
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
                // Value is parsed as an int here; the interface form below converts that int to T.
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
                if (!this._ExtraInformation_isParsed) { this._ExtraInformation_isParsed = true; this._ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation"); }
                return this._ExtraInformation;
            }
        }
    
        /// <summary>
        /// The explicit interface members reuse the cached fields and convert them. Value goes from
        /// int to T, Name and Help go from string to ITextResource, and Image and ExtraInformation
        /// stay strings.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(this.Value);
        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(this.Name);
        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(this.Help);
        string IStandardComboMember<T>.Image => EnumFieldConverter<string>.ConvertFrom(this.Image);
        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
    }
    
}
