using System;
using System.Collections.Generic;
using System.Text;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using MFC400S.ER2_0_2;
using ADT = HMI.Core.ContractGeneration.AccessDeniedTestDelegates;
using EFC = HMI.Core.ContractGeneration.EnumFieldConverter;
using EI = HMI.Core.ContractGeneration.EnumItem;


namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Impementation of the enumeration MFC400S_FreqOutDSimfmtInfEnabled.
    ///  FreqOut D Sim fmt inf Enabled.
    /// </summary>
    public class FreqOutDSimfmtInfEnabled<T> : EnumBase
    {
        /// <summary>
        /// constructor of the enumeration
        /// </summary>
        /// <param name="name">name of the enumeration</param>
        /// <param name="environment">environment of the contract</param>
        /// <param name="textResourceManager">textresource manager for the contract</param>
        public FreqOutDSimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {}
        
        /// <summary>
        /// Backing fields for the lazily created items. They stay null until the matching property
        /// is first read.
        /// </summary>
        public FreqOutDSimfmtInfEnabled_Item<T> _FreqOutDSimtp_Enable_0 = null;
        public FreqOutDSimfmtInfEnabled_Item<T> _FreqOutDSimtp_Enable_1 = null;
        public FreqOutDSimfmtInfEnabled_Item<T> _FreqOutDSimtp_Disable_2 = null;

        /// <summary>
        ///  Enable
        /// </summary>
        public FreqOutDSimfmtInfEnabled_Item<T> FreqOutDSimtp_Enable_0
        {
            // Creates the item on first read and hands back that same instance afterwards, so this
            // property and All always yield one object per item.
            get
            {
                if (_FreqOutDSimtp_Enable_0 == null)
                {
                    // The id string is the key the converter uses to look up this item's Name,
                    // Help, Value, Image and ExtraInformation, so it must match the property name
                    // exactly.
                    _FreqOutDSimtp_Enable_0 = new FreqOutDSimfmtInfEnabled_Item<T>(this.ValuesGetter, "FreqOutDSimtp_Enable_0", this.TextResourceManager);
                }
                return _FreqOutDSimtp_Enable_0;
            }
        }

        /// <summary>
        ///  Enable
        /// </summary>
        public FreqOutDSimfmtInfEnabled_Item<T> FreqOutDSimtp_Enable_1
        {
            get
            {
                if (_FreqOutDSimtp_Enable_1 == null)
                {
                    _FreqOutDSimtp_Enable_1 = new FreqOutDSimfmtInfEnabled_Item<T>(this.ValuesGetter, "FreqOutDSimtp_Enable_1", this.TextResourceManager);
                }
                return _FreqOutDSimtp_Enable_1;
            }
        }

        /// <summary>
        ///  disable
        /// </summary>
        public FreqOutDSimfmtInfEnabled_Item<T> FreqOutDSimtp_Disable_2
        {
            get
            {
                if (_FreqOutDSimtp_Disable_2 == null)
                {
                    _FreqOutDSimtp_Disable_2 = new FreqOutDSimfmtInfEnabled_Item<T>(this.ValuesGetter, "FreqOutDSimtp_Disable_2", this.TextResourceManager);
                }
                return _FreqOutDSimtp_Disable_2;
            }
        }
        
        /// <summary>
        /// gets all enum values
        /// </summary>
        public IEnumerable<FreqOutDSimfmtInfEnabled_Item<T>> All
        {
            // Yields items in declaration order and creates any item not yet built. Lookups that
            // take the first match by Value depend on this order when two items share a Value.
            get
            {
                yield return FreqOutDSimtp_Enable_0;
                yield return FreqOutDSimtp_Enable_1;
                yield return FreqOutDSimtp_Disable_2;
            }
        }
    }

    /// <summary>
    /// Conversion to typed argument
    /// </summary>
    public class FreqOutDSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, FreqOutDSimfmtInfEnabled_Item<T>>, IComboTypedArgument<T, Components.Contract.IStandardComboMember<T>>
    {    
        /// <summary>
        /// Passes every piece to the base class unchanged. The two delegates map a raw value to an
        /// item and back, and allValues is the list of choices offered.
        /// </summary>
        public FreqOutDSimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FreqOutDSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<FreqOutDSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<FreqOutDSimfmtInfEnabled_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {}

        /// <summary>
        /// Exposes the typed combo value through the generic member interface that callers use
        /// without knowing the concrete item type.
        /// </summary>
        Components.Contract.IStandardComboMember<T> IComboTypedArgument<T, Components.Contract.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // The cast throws InvalidCastException when the member is a different
                // IStandardComboMember implementation. A null member passes the cast unchanged.
                this.ValueAsCombo = (FreqOutDSimfmtInfEnabled_Item<T>) value;
            }
        }

        /// <summary>
        /// Re-yields the typed items as interface members, because IEnumerable of the concrete type
        /// is not accepted here directly. Each enumeration walks the base list again.
        /// </summary>
        IEnumerable<Components.Contract.IStandardComboMember<T>> IComboTypedArgument<T, Components.Contract.IStandardComboMember<T>>.AllValues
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
    public class FreqOutDSimfmtInfEnabled_Item<T> : Components.Contract.IStandardComboMember<T>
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
        T Components.Contract.IStandardComboMember<T>.Value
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
        ITextResource Components.Contract.IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
            }
        }

        ITextResource Components.Contract.IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
            }
        }

        /// <summary>
        /// Passes the cached ExtraInformation through the converter again on every read.
        /// </summary>
        string Components.Contract.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }
}
