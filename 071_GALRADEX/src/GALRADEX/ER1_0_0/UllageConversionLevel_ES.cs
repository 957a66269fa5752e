using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Container of frequently used arguments.
    /// </summary>
    public class UllageConversionLevel_ES : HMI.Core.ContractGeneration.ContractBase
    {
        
        /// <summary>
        /// The first argument of the structure.
        /// </summary>
        public HMI.Core.TypedArgument<double> _MnuEp_Ullage_Level_Conversion_3313;
        
        /// <summary>
        /// The argument is built from the slot at Offset, so Offset must point into the shared
        /// Arguments array; an out-of-range offset throws here on first access, not in the
        /// constructor.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateMnuEp_Ullage_Level_Conversion_3313<T>()
        {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> MnuEp_Ullage_Level_Conversion_3313
        {
            get
            {
                // Built once on first read and cached, so every caller shares the same
                // TypedArgument wrapping the same slot.
                return this._MnuEp_Ullage_Level_Conversion_3313 ?? (this._MnuEp_Ullage_Level_Conversion_3313 = this.CreateMnuEp_Ullage_Level_Conversion_3313<double>());
            }
            set
            {
                // The setter copies only the value into the cached instance, creating it through
                // the getter first if needed.
                this.MnuEp_Ullage_Level_Conversion_3313.Value = value.Value;
            }
        }
        
        /// <summary>
        /// The second argument of the structure.
        /// </summary>
        public HMI.Core.TypedArgument<string> _Measurement_UniqueId_UllageConversionLevel;
        
        /// <summary>
        /// Reads slot Offset + 1, so this class claims three consecutive slots starting at Offset.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateMeasurement_UniqueId_UllageConversionLevel<T>()
        {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager);
        }

        public HMI.Core.TypedArgument<string> Measurement_UniqueId_UllageConversionLevel
        {
            get
            {
                return this._Measurement_UniqueId_UllageConversionLevel ?? (this._Measurement_UniqueId_UllageConversionLevel = this.CreateMeasurement_UniqueId_UllageConversionLevel<string>());
            }
            set
            {
                // Copies the value only; the field must already have been created by the getter.
                this._Measurement_UniqueId_UllageConversionLevel.Value = value.Value;
            }
        }
        
        /// <summary>
        /// The third argument of the structure.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo_ItemTypedArgument<int> _Measurements_UllageConversionLevel_Labels;
        
        private Measurements_UllageConversionLevel_Labels_FormatInfo_ItemTypedArgument<T> CreateMeasurements_UllageConversionLevel_Labels<T>()
        {
            // The container name passed here selects which enumeration data the item fields are
            // read from, so it has to match that data exactly.
            var enumContainer = new Measurements_UllageConversionLevel_Labels_FormatInfo<T>("Measurements_UllageConversionLevel_Labels", this.Environment, this.TextResourceManager);
            // The first conversion maps a raw value to the first item whose Value matches, or null
            // when none does; the second maps an item back to its Value.
            return new Measurements_UllageConversionLevel_Labels_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>>((a,v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>, T>((a,e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public Measurements_UllageConversionLevel_Labels_FormatInfo_ItemTypedArgument<int> Measurements_UllageConversionLevel_Labels
        {
            get
            {
                // Cached on first read, so the item list and conversions are built only once.
                return this._Measurements_UllageConversionLevel_Labels ?? (this._Measurements_UllageConversionLevel_Labels = this.CreateMeasurements_UllageConversionLevel_Labels<int>());
            }
            set
            {
                // Copies only the raw value; the selected item follows from the conversion when it
                // is read.
                this._Measurements_UllageConversionLevel_Labels.Value = value.Value;
            }
        }
        
        /// <summary>
        /// The offset of this class within the structure.
        /// </summary>
        public int Offset
        {
            // Set once in the constructor; it fixes which three slots of Arguments this class
            // reads.
            get;
        }
        
        /// <summary>
        /// The length of this class within the structure.
        /// </summary>
        public int StructureLength
        {
            get
            {
                // Must equal the number of slots used, Offset through Offset + 2; a following
                // structure would start at Offset + 3.
                return 3;
            }
        }
        
        /// <summary>
        /// Returns all structure arguments including lists.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Reading this sequence creates and caches each argument in slot order.
                yield return this.MnuEp_Ullage_Level_Conversion_3313;
                yield return this.Measurement_UniqueId_UllageConversionLevel;
                yield return this.Measurements_UllageConversionLevel_Labels;
            }
        }
        
        /// <summary>
        /// Returns all structure text resources including lists.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // This class has no text resources of its own, so the sequence is always empty.
                yield break;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UllageConversionLevel_ES"/> class.
        /// </summary>
        public UllageConversionLevel_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            // The offset is not checked here; a bad value shows only when an argument is first
            // read.
            this.Offset = offset;
        }
    }
    
    /// <summary>
    /// Provides the format info for the item '<see cref="Measurements_UllageConversionLevel_Labels"/>' originating from data type '<see cref="Measurements_UllageConversionLevel_Labels_FormatInfo"/>'.
    /// </summary>
    public class Measurements_UllageConversionLevel_Labels_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Gets the parser item '<see cref="EItem_Measurements_UllageConversionVolume_Text"/>'.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T> _EItem_Measurements_UllageConversionVolume_Text;
        
        /// <summary>
        /// Gets the parser item '<see cref="EItem_Measurements_UllageConversionFlow_Text"/>'.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T> _EItem_Measurements_UllageConversionFlow_Text;
        
        /// <summary>
        /// Gets the parser item '<see cref="EItem_Measurements_UllageConversionLevel_Text"/>'.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T> _EItem_Measurements_UllageConversionLevel_Text;
        
        /// <summary>
        /// Gets the parser item '<see cref="EItem_Measurements_UllageConversionVolume_Text"/>'.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T> EItem_Measurements_UllageConversionVolume_Text
        {
            get
            {
                // The item is created once and cached; the id string has to match an entry in the
                // enumeration data for its fields to resolve.
                return this._EItem_Measurements_UllageConversionVolume_Text ?? (this._EItem_Measurements_UllageConversionVolume_Text = new Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>(this.ValuesGetter, "eItem_Measurements_UllageConversionVolume_Text", this.TextResourceManager));
            }
        }
        /// <summary>
        /// Gets the parser item '<see cref="EItem_Measurements_UllageConversionFlow_Text"/>'.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T> EItem_Measurements_UllageConversionFlow_Text
        {
            get
            {
                return this._EItem_Measurements_UllageConversionFlow_Text ?? (this._EItem_Measurements_UllageConversionFlow_Text = new Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>(this.ValuesGetter, "eItem_Measurements_UllageConversionFlow_Text", this.TextResourceManager));
            }
        }
        /// <summary>
        /// Gets the parser item '<see cref="EItem_Measurements_UllageConversionLevel_Text"/>'.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T> EItem_Measurements_UllageConversionLevel_Text
        {
            get
            {
                return this._EItem_Measurements_UllageConversionLevel_Text ?? (this._EItem_Measurements_UllageConversionLevel_Text = new Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>(this.ValuesGetter, "eItem_Measurements_UllageConversionLevel_Text", this.TextResourceManager));
            }
        }
        /// <summary>
        /// Gets all enumeration values.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>> All
        {
            get
            {
                // This order is the order of the selectable list, and on a duplicate Value the
                // first item wins when a raw value is converted to an item.
                yield return this.EItem_Measurements_UllageConversionVolume_Text;
                yield return this.EItem_Measurements_UllageConversionFlow_Text;
                yield return this.EItem_Measurements_UllageConversionLevel_Text;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Measurements_UllageConversionLevel_Labels_FormatInfo"/> class.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
        }
    }
    
    /// <summary>
    /// Provides functions to access the Comobox item '<see cref="Measurements_UllageConversionLevel_Labels"/>'.
    /// </summary>
    public class Measurements_UllageConversionLevel_Labels_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // The cast throws InvalidCastException for a member of any other type, so only
                // items from this list can be set.
                base.ValueAsCombo = ((Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>)(value));
            }
        }
        
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // The items are passed through one by one so the list can be offered as the
                // general member type.
                foreach (var value in base.AllValues)
                {
                    yield return value;
                }
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Measurements_UllageConversionLevel_Labels_FormatInfo_ItemTypedArgument"/> class.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
    }
    
    /// <summary>
    /// Provides access to values of enumeration field 'Name'.
    /// </summary>
    public class Measurements_UllageConversionLevel_Labels_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// A provider for field data.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        
        /// <summary>
        /// The id of the enum item.
        /// </summary>
        private string id;
        
        /// <summary>
        /// The text resource manager.
        /// </summary>
        private TextResources.ITextResourceManager textResourceManager;
        
        /// <summary>
        /// Gets the field 'Name'.
        /// </summary>
        private string _Name;
        
        /// <summary>
        /// Kept separate from _Name so that a null result is cached too and the data is read only
        /// once.
        /// </summary>
        private bool _Name_isParsed;
        
        /// <summary>
        /// Gets the field 'Help'.
        /// </summary>
        private string _Help;
        
        private bool _Help_isParsed;
        
        /// <summary>
        /// Gets the field 'Value'.
        /// </summary>
        private int _Value;
        
        private bool _Value_isParsed;
        
        /// <summary>
        /// Gets the field 'Image'.
        /// </summary>
        private string _Image;
        
        private bool _Image_isParsed;
        
        /// <summary>
        /// Gets the field 'ExtraInformation'.
        /// </summary>
        private string _ExtraInformation;
        
        private bool _ExtraInformation_isParsed;
        
        /// <summary>
        /// Gets the field 'Name'.
        /// </summary>
        public string Name
        {
            get
            {
                // The field is read on first access only, and the flag is set before the read, so
                // a failing read is not retried.
                if ((this._Name_isParsed == false))
                {
                    this._Name_isParsed = true;
                    this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                }
                return this._Name;
            }
        }
        
        /// <summary>
        /// Gets the field 'Help'.
        /// </summary>
        public string Help
        {
            get
            {
                if ((this._Help_isParsed == false))
                {
                    this._Help_isParsed = true;
                    this._Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
                }
                return this._Help;
            }
        }
        
        /// <summary>
        /// Gets the field 'Value'.
        /// </summary>
        public int Value
        {
            get
            {
                if ((this._Value_isParsed == false))
                {
                    this._Value_isParsed = true;
                    // The raw value used for matching in the conversions; it is parsed once and
                    // cached like the other fields.
                    this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                }
                return this._Value;
            }
        }
        
        /// <summary>
        /// Gets the field 'Image'.
        /// </summary>
        public string Image
        {
            get
            {
                if ((this._Image_isParsed == false))
                {
                    this._Image_isParsed = true;
                    this._Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
                }
                return this._Image;
            }
        }
        
        /// <summary>
        /// Gets the field 'ExtraInformation'.
        /// </summary>
        public string ExtraInformation
        {
            get
            {
                if ((this._ExtraInformation_isParsed == false))
                {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }
        /// <summary>
        /// Gets the property value.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts the cached int into the argument type T, for example int to int when T
                // is int.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }/// <summary>
        /// Gets the property value.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
            }
        }/// <summary>
        /// Gets the property value.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
            }
        }/// <summary>
        /// Gets the property value.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.Image);
            }
        }/// <summary>
        /// Gets the property value.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Measurements_UllageConversionLevel_Labels_FormatInfo_Item"/> class.
        /// </summary>
        public Measurements_UllageConversionLevel_Labels_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            // The fields are read lazily through dataGetter using this id, not here.
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
    }
}
