using TextResources;
using HMI.Core.ContractGeneration;
using EFC = HMI.Core.ContractGeneration.EnumFieldConverter;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Conversion class for the contract text resources
    /// </summary>
    public class FreqOutDSimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Only stores the references. Nothing is read from dataGetter until a property is first
        /// accessed.
        /// </summary>
        public FreqOutDSimfmtInfEnabled_Item(EFC.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        
        /// <summary>
        /// Values getter of the data type
        /// </summary>
        private EFC.ValuesGetter dataGetter; 

        /// <summary>
        /// Id of the data type
        /// </summary>
        private string id; 

        /// <summary>
        /// Text Resource Manager of the environment
        /// </summary>
        private ITextResourceManager textResourceManager; 

        /// <summary>
        ///   Name of the item as string
        /// </summary>
        private string _Name = null;

        /// <summary>
        ///   is the Name of the item already parsed
        /// </summary>
        private bool _Name_isParsed = false;
        
        /// <summary>
        /// Name of the item
        /// </summary>
        public string Name
        {
            get
            {
                // The flag is set before Convert runs, so a null result is cached too. If Convert
                // throws, later reads return null without trying again.
                if (! _Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        
        /// <summary>
        ///   Help of the item as string
        /// </summary>
        private string _Help = null;

        /// <summary>
        ///   is the Help of the item already parsed
        /// </summary>
        private bool _Help_isParsed = false;
        
        /// <summary>
        /// Help of the item
        /// </summary>
        public string Help
        {
            get
            {
                // The same once-only read as Name. A null Help is cached and not looked up again.
                if (! _Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        
        /// <summary>
        /// the number value of the enum item
        /// </summary>
        private int _Value = 0;

        /// <summary>
        /// is the number value of the enum item already parsed
        /// </summary>
        private bool _Value_isParsed = false;
        
        /// <summary>
        /// number value of the enum item
        /// </summary>
        public int Value
        {
            get
            {
                // 0 is only the unread default. Once the flag is set, _Value holds whatever
                // Convert returned, even if that is also 0.
                if (! _Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");                }
                return _Value;
            }
        }
        
        /// <summary>
        ///   Icon of the item as string
        /// </summary>
        private string _Image = null;

        /// <summary>
        ///   is the Icon of the item already parsed
        /// </summary>
        private bool _Image_isParsed = false;
        
        /// <summary>
        /// Icon of the item
        /// </summary>
        public string Image
        {
            get
            {
                // Reads the icon text once. Image has no explicit member for the interface below,
                // so only callers of the concrete type see it.
                if (! _Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        
        /// <summary>
        ///   ExtraInformation of the item as string
        /// </summary>
        private string _ExtraInformation = null;

        /// <summary>
        ///   is the ExtraInformation of the item already parsed
        /// </summary>
        private bool _ExtraInformation_isParsed = false;

        /// <summary>
        ///   ExtraInformation of the item
        /// </summary>
        public string ExtraInformation
        {
            get
            {
                // Cached after the first read, like the other fields. The explicit interface
                // member below converts this cached string on every read.
                if (! _ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }


        /// <summary>
        /// Converts the cached int to T on every read. With T = int this gives the number read from
        /// the contract data, for example 1 stays 1.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        /// <summary>
        /// Builds the ITextResource from the cached Name string on each access. Nothing is cached
        /// at this level.
        /// </summary>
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
                return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
        }

        /// <summary>
        /// Passes the cached ExtraInformation through the converter again on every read.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }
}
