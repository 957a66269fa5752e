/*
 * Defines a two-member set of display items for a table-imported status, and a combo argument that
 * exposes those items through IStandardComboMember<T>. The container creates each item on first
 * access and passes it its ValuesGetter and a string id, and All yields both items in a fixed
 * order. Each item fetches its Name, Help, Value, Image and ExtraInformation through
 * EnumFieldConverter the first time they are read, then keeps the result. The explicit interface
 * members convert those kept values into the shapes IStandardComboMember<T> needs, and the typed
 * argument casts between the concrete item type and that interface.
 */
using System;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections.Generic;

namespace GALRADEX.ER1_0_0
{
    public class ConversionTableService_TableImportedStatus_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing fields stay null until the matching property is first read; because they are
        /// public, assigning one from outside changes the instance the property returns.
        /// </summary>
        public ConversionTableService_TableImportedStatus_FormatInfo_Item<T> _EItem_NotImported_Text;
        public ConversionTableService_TableImportedStatus_FormatInfo_Item<T> _EItem_Imported_Text;

        public ConversionTableService_TableImportedStatus_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public ConversionTableService_TableImportedStatus_FormatInfo_Item<T> EItem_NotImported_Text
        {
            // The ?? assignment builds the item once and returns the same instance afterwards; the
            // id string is the key passed to EnumFieldConverter for every field lookup of this
            // item.
            get => _EItem_NotImported_Text ?? (_EItem_NotImported_Text = new ConversionTableService_TableImportedStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_NotImported_Text", TextResourceManager));
        }

        public ConversionTableService_TableImportedStatus_FormatInfo_Item<T> EItem_Imported_Text
        {
            get => _EItem_Imported_Text ?? (_EItem_Imported_Text = new ConversionTableService_TableImportedStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_Imported_Text", TextResourceManager));
        }

        /// <summary>
        /// Yields NotImported first, then Imported, through the properties, so the first
        /// enumeration creates both items and later enumerations reuse them; ConversionTable_ES
        /// uses this sequence both to look up items and as the list of all values.
        /// </summary>
        public IEnumerable<ConversionTableService_TableImportedStatus_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_NotImported_Text;
                yield return EItem_Imported_Text;
            }
        }
    }

    public class ConversionTableService_TableImportedStatus_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, ConversionTableService_TableImportedStatus_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public ConversionTableService_TableImportedStatus_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, ConversionTableService_TableImportedStatus_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<ConversionTableService_TableImportedStatus_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<ConversionTableService_TableImportedStatus_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The getter hands back the concrete item as the interface; the setter casts back, so a
        /// non-null member of any other IStandardComboMember&lt;T&gt; type throws
        /// InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => ValueAsCombo;
            set => ValueAsCombo = (ConversionTableService_TableImportedStatus_FormatInfo_Item<T>)value;
        }

        /// <summary>
        /// Re-yields each element so the sequence of concrete items can be returned as
        /// IEnumerable&lt;IStandardComboMember&lt;T&gt;&gt;; it runs lazily each time it is
        /// enumerated.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var e in AllValues) yield return e;
            }
        }
    }

    public class ConversionTableService_TableImportedStatus_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Set once in the constructor and used by every field lookup below.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

        string _Name;
        /// <summary>
        /// Each flag records whether the field has been read, so a null or zero result is kept and
        /// not fetched again.
        /// </summary>
        bool _Name_isParsed = false;

        string _Help;
        bool _Help_isParsed = false;

        int _Value;
        bool _Value_isParsed = false;

        string _Image;
        bool _Image_isParsed = false;

        string _ExtraInformation;
        bool _ExtraInformation_isParsed = false;


        public ConversionTableService_TableImportedStatus_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if(!_Name_isParsed)
                {
                    // The flag is set before the conversion runs, so if Convert throws, later
                    // reads return the default value without trying again.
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
                if(!_Help_isParsed)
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
                if(!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Read as int here; the explicit IStandardComboMember<T>.Value below converts
                    // this int to T.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

        public string Image
        {
            get
            {
                if(!_Image_isParsed)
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
                if(!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// Converts the cached int to T on every read; the int itself is fetched only once.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get => EnumFieldConverter<T>.ConvertFrom(Value);
        }

        /// <summary>
        /// Name and Help are kept as strings and turned into ITextResource on each interface read.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name
        {
            get => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get => EnumFieldConverter<ITextResource>.ConvertFrom(Help);
        }

        string IStandardComboMember<T>.Image
        {
            get => EnumFieldConverter<string>.ConvertFrom(Image);
        }

        string IStandardComboMember<T>.ExtraInformation
        {
            get => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
        }
    }
}
