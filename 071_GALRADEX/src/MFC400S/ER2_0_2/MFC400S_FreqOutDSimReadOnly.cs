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
    /// Impementation of the enumeration MFC400S_FreqOutDSimReadOnly.
    ///  FreqOut D Sim ReadOnly.
    /// </summary>
    public class FreqOutDSimReadOnly<T> : EnumBase
    {
        /// <summary>
        /// constructor of the enumeration
        /// </summary>
        /// <param name="name">name of the enumeration</param>
        /// <param name="environment">environment of the contract</param>
        /// <param name="textResourceManager">textresource manager for the contract</param>
        public FreqOutDSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {}
        
        /// <summary>
        /// There are only two items here, and both stay null until first requested.
        /// </summary>
        public FreqOutDSimReadOnly_Item<T> _FreqOutDSimtp_SimVarReadOnly_0 = null;
        public FreqOutDSimReadOnly_Item<T> _FreqOutDSimtp_SimVarReadOnly_1 = null;

        /// <summary>
        ///  false
        /// </summary>
        public FreqOutDSimReadOnly_Item<T> FreqOutDSimtp_SimVarReadOnly_0
        {
            // Built once and then reused, so All and this property return the same object.
            get
            {
                if (_FreqOutDSimtp_SimVarReadOnly_0 == null)
                {
                    // The id is the lookup key for every field of this item.
                    _FreqOutDSimtp_SimVarReadOnly_0 = new FreqOutDSimReadOnly_Item<T>(this.ValuesGetter, "FreqOutDSimtp_SimVarReadOnly_0", this.TextResourceManager);
                }
                return _FreqOutDSimtp_SimVarReadOnly_0;
            }
        }

        /// <summary>
        ///  true
        /// </summary>
        public FreqOutDSimReadOnly_Item<T> FreqOutDSimtp_SimVarReadOnly_1
        {
            get
            {
                if (_FreqOutDSimtp_SimVarReadOnly_1 == null)
                {
                    _FreqOutDSimtp_SimVarReadOnly_1 = new FreqOutDSimReadOnly_Item<T>(this.ValuesGetter, "FreqOutDSimtp_SimVarReadOnly_1", this.TextResourceManager);
                }
                return _FreqOutDSimtp_SimVarReadOnly_1;
            }
        }
        
        /// <summary>
        /// gets all enum values
        /// </summary>
        public IEnumerable<FreqOutDSimReadOnly_Item<T>> All
        {
            // Yields the false item first and then the true item, which is the order that combo
            // choices and first-match lookups see.
            get
            {
                yield return FreqOutDSimtp_SimVarReadOnly_0;
                yield return FreqOutDSimtp_SimVarReadOnly_1;
            }
        }
    }

    /// <summary>
    /// Conversion to typed argument
    /// </summary>
    public class FreqOutDSimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, FreqOutDSimReadOnly_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {    
        /// <summary>
        /// Forwards the conversions and the two-item list to the base class unchanged.
        /// </summary>
        public FreqOutDSimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FreqOutDSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<FreqOutDSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<FreqOutDSimReadOnly_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {}

        /// <summary>
        /// Gives the interface view of the selected item.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // Throws InvalidCastException for a member of any other concrete type.
                this.ValueAsCombo = (FreqOutDSimReadOnly_Item<T>) value;
            }
        }

        /// <summary>
        /// Re-enumerates the base list every time and yields each item as an interface member.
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
    public class FreqOutDSimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Nothing is read from dataGetter during construction.
        /// </summary>
        public FreqOutDSimReadOnly_Item(EFC.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
                // The flag is set before the lookup, so null or failing results are cached.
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
                // Help is read at most once per item.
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
                // After the first read, _Value holds the converted contract value and not the
                // default 0.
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
                // Read once. The value is reachable only through the concrete type.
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
                // Cached here and converted again by the explicit interface member on every call.
                if (! _ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }


        /// <summary>
        /// Each read converts the cached int to T. For T = long, a Value of 1 becomes 1L.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }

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
