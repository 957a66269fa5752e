/*
 * Holds the shared data of a device model item (classification, display text, item state, optional
 * error message and optional image name) and registers its subclasses so DataContract and protobuf
 * serializers can restore them polymorphically. New items start in the Initial state with no error
 * message. Only code in this assembly can change the state and error message, while the other
 * values can be set publicly.
 */
#nullable enable
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ModelPlugins;
using DeviceModel.ParameterModel.ScalarParameter;
using DeviceModel.UnitModel;
using ProtoBuf;
using System;
using System.Runtime.Serialization;

namespace DeviceModel.GenericDeviceModel
{
    /// <summary>
    /// A device model item with internal item state and error message. It may be part of the device model, a menu, 
    /// or wherever else
    /// </summary>
    [DataContract]
    [KnownType(typeof(Parameter<int>))]
    [KnownType(typeof(Parameter<double>))]
    [KnownType(typeof(Parameter<string>))]
    [KnownType(typeof(Parameter<uint>))]
    [KnownType(typeof(Parameter<byte>))]
    [KnownType(typeof(Parameter<short>))]
    [KnownType(typeof(Parameter<ushort>))]
    [KnownType(typeof(UnitSelector))]
    [KnownType(typeof(Parameter<DateTime>))]
    [KnownType(typeof(UIPlugin))]
    [KnownType(typeof(MenuNode))]
    [KnownType(typeof(MenuEndpoint))]
    [ProtoContract(AsReferenceDefault = true)]
    [ProtoInclude(11, typeof(Parameter<int>))]
    [ProtoInclude(12, typeof(Parameter<double>))]
    [ProtoInclude(13, typeof(Parameter<string>))]
    [ProtoInclude(14, typeof(Parameter<DateTime>))]
    [ProtoInclude(15, typeof(Parameter<uint>))]
    [ProtoInclude(17, typeof(MenuNode))]
    [ProtoInclude(18, typeof(UIPlugin))]
    [ProtoInclude(19, typeof(Parameter<byte>))]
    [ProtoInclude(20, typeof(Parameter<short>))]
    [ProtoInclude(21, typeof(Parameter<ushort>))]
    public class DeviceModelItem : BasicModelItem, IImageProvider
    {
        /// <summary>
        /// The ProtoMember numbers 1 to 5 identify each value in the protobuf stream, so
        /// renumbering one stops earlier serialized data from reading back correctly.
        /// </summary>
        [DataMember, ProtoMember(1)]
        protected ItemClassification classification;

        [DataMember, ProtoMember(2)]
        protected TextProvider textProvider;

        /// <summary>
        /// This is used e.g. for conditional interpreting a menu item's contents at runtime.
        /// </summary>
        [DataMember, ProtoMember(3)]
        protected ItemState itemState;

        /// <summary>
        /// Null means no error is attached, and the constructor always starts with null.
        /// </summary>
        [DataMember, ProtoMember(4)]
        protected TextProvider? errorMessage;

        /// <summary>
        /// Null when the item has no image.
        /// </summary>
        [DataMember, ProtoMember(5)]
        protected string? image;


        #region Constructors


        /// <summary>
        /// isGlobal goes straight to BasicModelItem along with the ID, and this class does not keep
        /// its own copy.
        /// </summary>
        internal DeviceModelItem(string itemId, ItemClassification itemClassification, TextProvider itemTextProvider,
            bool isGlobal, string? image)
            : base(itemId, isGlobal)
        {
            this.classification = itemClassification;
            textProvider = itemTextProvider;
            itemState = ItemState.Initial;
            errorMessage = null;
            // Goes through the Image property, whose setter stores the value in the image field
            // unchanged.
            Image = image;
        }

        /// <summary>
        /// Constructor for serialization only
        /// </summary>
        protected DeviceModelItem()
        {
        }
        #endregion Constructors


        public ItemClassification Classification { get => classification; set => classification = value; }
        public TextProvider TextProvider { get => textProvider; set => textProvider = value; }
        /// <summary>
        /// The ItemState and ErrorMessage setters are internal, so only code in this assembly can
        /// move an item out of Initial or attach an error.
        /// </summary>
        public ItemState ItemState { get => itemState; internal set => itemState = value; }
        public TextProvider? ErrorMessage { get => errorMessage; internal set => errorMessage = value; }
        public string? Image { get => image; set => image = value; }
    }
}
