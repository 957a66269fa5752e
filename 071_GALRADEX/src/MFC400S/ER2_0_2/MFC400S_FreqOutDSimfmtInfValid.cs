using System;
using System.Collections.Generic;
using System.Text;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using MFC400S.ER2_0_2;
using EFC = HMI.Core.ContractGeneration.EnumFieldConverter;


namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Impementation of the enumeration MFC400S_FreqOutDSimfmtInfValid.
    ///  FreqOut D Sim fmt inf valid.
    /// </summary>
    public class FreqOutDSimfmtInfValid<T> : EnumBase
    {
        /// <summary>
        /// constructor of the enumeration
        /// </summary>
        /// <param name="name">name of the enumeration</param>
        /// <param name="environment">environment of the contract</param>
        /// <param name="textResourceManager">textresource manager for the contract</param>
        public FreqOutDSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {}
        
        /// <summary>
        /// Null until first use. Each enumeration instance owns its own three items.
        /// </summary>
        public FreqOutDSimfmtInfValid_Item<T> _FreqOutDSimtp_Valid_0 = null;
        public FreqOutDSimfmtInfValid_Item<T> _FreqOutDSimtp_Valid_1 = null;
        public FreqOutDSimfmtInfValid_Item<T> _FreqOutDSimtp_Valid_2 = null;

        /// <summary>
        ///  valid
        /// </summary>
        public FreqOutDSimfmtInfValid_Item<T> FreqOutDSimtp_Valid_0
        {
            // Lazy creation. The item is built once and reused, so comparing items by reference
            // works within one enumeration instance.
            get
            {
                if (_FreqOutDSimtp_Valid_0 == null)
                {
                    // The id must match the property name, because the converter resolves all item
                    // fields through it.
                    _FreqOutDSimtp_Valid_0 = new FreqOutDSimfmtInfValid_Item<T>(this.ValuesGetter, "FreqOutDSimtp_Valid_0", this.TextResourceManager);
                }
                return _FreqOutDSimtp_Valid_0;
            }
        }

        /// <summary>
        ///  invalid - below range
        /// </summary>
        public FreqOutDSimfmtInfValid_Item<T> FreqOutDSimtp_Valid_1
        {
            get
            {
                if (_FreqOutDSimtp_Valid_1 == null)
                {
                    _FreqOutDSimtp_Valid_1 = new FreqOutDSimfmtInfValid_Item<T>(this.ValuesGetter, "FreqOutDSimtp_Valid_1", this.TextResourceManager);
                }
                return _FreqOutDSimtp_Valid_1;
            }
        }

        /// <summary>
        ///  invalid - above range
        /// </summary>
        public FreqOutDSimfmtInfValid_Item<T> FreqOutDSimtp_Valid_2
        {
            get
            {
                if (_FreqOutDSimtp_Valid_2 == null)
                {
                    _FreqOutDSimtp_Valid_2 = new FreqOutDSimfmtInfValid_Item<T>(this.ValuesGetter, "FreqOutDSimtp_Valid_2", this.TextResourceManager);
                }
                return _FreqOutDSimtp_Valid_2;
            }
        }
        
        /// <summary>
        /// gets all enum values
        /// </summary>
        public IEnumerable<FreqOutDSimfmtInfValid_Item<T>> All
        {
            // Declaration order is valid, then below range, then above range. FirstOrDefault
            // lookups return the first item whose Value matches.
            get
            {
                yield return FreqOutDSimtp_Valid_0;
                yield return FreqOutDSimtp_Valid_1;
                yield return FreqOutDSimtp_Valid_2;
            }
        }
    }

    /// <summary>
    /// Conversion to typed argument
    /// </summary>
    public class FreqOutDSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, FreqOutDSimfmtInfValid_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {    
        /// <summary>
        /// The delegates and the item list go straight to the base class. Conversion between raw
        /// values and items happens there.
        /// </summary>
        public FreqOutDSimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FreqOutDSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<FreqOutDSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<FreqOutDSimfmtInfValid_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {}

        /// <summary>
        /// Lets callers work with the member interface instead of the concrete item type.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // A member of another concrete type causes an InvalidCastException here.
                this.ValueAsCombo = (FreqOutDSimfmtInfValid_Item<T>) value;
            }
        }

        /// <summary>
        /// Adapts the typed list to the interface element type lazily, once per enumeration.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var item in this.AllValues)
                {
                    yield return item;
                }
            }
        }
    }

    /// <summary>
    /// Conversion class for the contract text resources
    /// </summary>
    public class FreqOutDSimfmtInfValid_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Stores references only. Item fields are read on first access.
        /// </summary>
        public FreqOutDSimfmtInfValid_Item(EFC.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                // Setting the flag first means a null or failed lookup is not repeated.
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
                // Help is read once and then served from the cache.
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
                // The 0 set at construction is replaced by the converted value on the first read
                // and never read again.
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
                // Read once. The interface does not expose Image explicitly.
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
                // The cached string is what the explicit interface member converts on each call.
                if (! _ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }


        /// <summary>
        /// Converts the stored int to T each time it is accessed.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

        /// <summary>
        /// Wraps the cached Name in an ITextResource on every access.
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

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }
}
