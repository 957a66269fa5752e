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
    public class DensitySimfmtInfValid_Item<T> : global::HMI.Core.ContractGeneration.IStandardComboMember<T>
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
        public DensitySimfmtInfValid_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
           // The getter and id are kept unparsed; nothing is read from the device description
           // until a property is first asked for.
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
                    // The flag is set before the lookup, so a lookup that throws still marks the
                    // field parsed and later reads return the default null without retrying.
                    _Name_isParsed = true;
                    // Each item reads its own entry by id, so two items built with the same id
                    // return the same name.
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
                    // Help is fetched separately from Name, so showing only names never loads the
                    // help texts.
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
                    // The numeric value is read as int; the explicit interface below converts this
                    // cached int to T on every read rather than caching the converted value.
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
                    // Image is parsed once like the other fields; a null result is cached and not
                    // looked up again.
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
                    // Extra information is cached after the first read, so later changes to the
                    // data behind the getter are not seen by this item.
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
                // This is the value the combo argument compares against the device value, so items
                // must carry distinct numbers or the first match wins.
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
                // The raw name string is wrapped as a text resource here; the stored
                // textResourceManager is not passed in.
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
                // The string is passed through the converter unchanged in type, keeping the
                // interface path consistent with the other fields.
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }
    }
}
