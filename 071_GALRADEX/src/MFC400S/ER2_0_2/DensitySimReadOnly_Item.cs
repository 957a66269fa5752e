using HMI.Core;

using Components.Contract;

using TextResources;

using SimulationService.Contract.GDC;

using Components.Contract;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Provides access to the context sensitive help
    ///  <br />            
    /// Values may be processed           
    /// </summary>
    public class DensitySimReadOnly_Item<T> : global::HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        
        /// <summary>
        /// Parses the internal data
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;

        /// <summary>
        /// ID of the current struct
        /// </summary>
        private string id;

        /// <summary>
        /// The local text resource manager
        /// </summary>
        private global::TextResources.ITextResourceManager textResourceManager;   
             
        /// <summary>
        /// Initializes the access object
        /// </summary>
        public DensitySimReadOnly_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
           // Only references are stored here; the device description is read lazily per field.
           this.dataGetter = dataGetter;
           this.id = id;
           this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// Backing field for Name
        /// </summary>
        private string _Name;
        
        /// <summary>
        /// Backing field for Name_isParsed
        /// </summary>
        private bool _Name_isParsed = false;
        
        /// <summary>
        /// The name of the element
        /// </summary> 
        public string Name
        {
            get
            {
                if(!_Name_isParsed)
                {
                    // Setting the flag first means a failing lookup is not retried and leaves the
                    // name null.
                    _Name_isParsed = true;
                    // The id selects this item's entry, so an id missing from the description
                    // gives whatever the converter returns for a missing field.
                    _Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        
        /// <summary>
        /// Backing field for Help
        /// </summary>
        private string _Help;
        
        /// <summary>
        /// Backing field for Help_isParsed
        /// </summary>
        private bool _Help_isParsed = false;
        
        /// <summary>
        /// The help of the element
        /// </summary> 
        public string Help
        {
            get
            {
                if(!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    // Help loads independently of the name, so lists that show only names avoid
                    // loading help texts.
                    _Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        
        /// <summary>
        /// Backing field for Value
        /// </summary>
        private int _Value;
        
        /// <summary>
        /// Backing field for Value_isParsed
        /// </summary>
        private bool _Value_isParsed = false;
        
        /// <summary>
        /// The value of the element
        /// </summary> 
        public int Value
        {
            get
            {
                if(!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // The value is cached as int and converted to T on each read through the
                    // interface.
                    _Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        
        /// <summary>
        /// Backing field for Image
        /// </summary>
        private string _Image;
        
        /// <summary>
        /// Backing field for Image_isParsed
        /// </summary>
        private bool _Image_isParsed = false;
        
        /// <summary>
        /// The image of the element
        /// </summary> 
        public string Image
        {
            get
            {
                if(!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    // A null image is cached as well and not looked up again.
                    _Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        
        /// <summary>
        /// Backing field for ExtraInformation
        /// </summary>
        private string _ExtraInformation;
        
        /// <summary>
        /// Backing field for ExtraInformation_isParsed
        /// </summary>
        private bool _ExtraInformation_isParsed = false;
        
        /// <summary>
        /// The extra information of the element
        /// </summary> 
        public string ExtraInformation
        {
            get
            {
                if(!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    // Once read, the value stays fixed for the item's lifetime.
                    _ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// The value of the element
        /// </summary>        
        T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // This converted value is what the combo argument matches against the device
                // value, so duplicate numbers make the first item win.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }

        /// <summary>
        /// The name of the element
        /// </summary>
        TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // The raw string becomes a text resource here, without the stored text resource
                // manager.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Name);
            }
        }

        /// <summary>
        /// The help of the element
        /// </summary>
        TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Help);
            }
        }

        /// <summary>
        /// The extra information of the element
        /// </summary>
        string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // Passed through the converter so all interface fields share one conversion path.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }
    }
}
