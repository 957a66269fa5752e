/*
 * Describes one selectable option whose Name, Help, Value, Image and ExtraInformation are fetched
 * from the values getter by id and field name, each only on first read. Every field has a flag
 * recording that it was fetched, so a fetched null or zero is not fetched again. The explicit
 * interface members expose the same data to combo code: Value is converted from int to T, Name and
 * Help become text resources, and Image and ExtraInformation pass through the string converter.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    
    
    public partial class QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        
        /// <summary>
        /// Source of the raw field data. Together with id, it is the only input to every lookup.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        
        private string id;
        
        private TextResources.ITextResourceManager textResourceManager;
        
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

        /// <summary>
        /// Stores its three inputs only; no field is fetched until a property is read.
        /// </summary>
        public QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if ((this._Name_isParsed == false))
                {
                    // The flag is set before the conversion runs, so if Convert throws, later
                    // reads return null rather than trying again.
                    this._Name_isParsed = true;
                    this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
                }
                return this._Name;
            }
        }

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

        public int Value
        {
            get
            {
                if ((this._Value_isParsed == false))
                {
                    this._Value_isParsed = true;
                    // The value is kept as int whatever T is. The typed form is produced only in
                    // the explicit interface member further down.
                    this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
                }
                return this._Value;
            }
        }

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

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts on every read from the cached int; the resulting T is not cached.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // A new conversion to a text resource runs on each read; only the underlying
                // string is cached.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.Image);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }
    }
}
