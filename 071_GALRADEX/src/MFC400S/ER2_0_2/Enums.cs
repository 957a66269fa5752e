/*
 * Describes three small enumerations of selectable values for an HMI, each built from three
 * cooperating classes. An EnumBase subclass owns the items and creates each one on first access,
 * passing it the inherited ValuesGetter, its own id string and the TextResourceManager. Each item
 * reads Name, Help, Value, Image and ExtraInformation on demand by passing that getter, its id and
 * the field name to EnumFieldConverter, and caches every result. The typed-argument class wraps
 * ComboTypedArgument and re-exposes the current value and the full value list through the
 * IStandardComboMember<T> interface.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System;
using Components.Contract;
using System.Collections.Generic;
using TextResources;
using System.Linq;

namespace MFC400S.ER2_0_2 {
    /// <summary>
    /// Holds two items whose ids are LimitSwitchBSimtp_Enabled_0 and LimitSwitchBSimtp_Enabled_1.
    /// The item data comes from whatever ValuesGetter the base class supplies for the name given to
    /// the constructor.
    /// </summary>
    public class LimitSwitchBSimfmtInfEnabled<T> : HMI.Core.ContractGeneration.EnumBase {
        /// <summary>
        /// Backing field for the property of the same name. It is null until that property is first
        /// read. Because the field is public, a value assigned from outside is returned by the
        /// property instead of a newly built item.
        /// </summary>
        public LimitSwitchBSimfmtInfEnabled_Item<T>  _LimitSwitchBSimtp_Enabled_0;
        public LimitSwitchBSimfmtInfEnabled_Item<T>  _LimitSwitchBSimtp_Enabled_1;
        
        /// <summary>
        /// Only forwards to EnumBase. Nothing is read or created here, so constructing the enum
        /// costs nothing until an item is touched.
        /// </summary>
        public LimitSwitchBSimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }
        
        #region Value definitions
        /// <summary>
		/// Gets the item LimitSwitchBSimtp_Enabled_0.
        /// </summary>
        public LimitSwitchBSimfmtInfEnabled_Item<T> LimitSwitchBSimtp_Enabled_0
        {
            get
            {
                // The null-coalescing assignment builds the item on the first read and then
                // returns that same instance on every later read, so callers can compare items by
                // reference. The id literal is the key handed to every EnumFieldConverter call
                // made by the item, so it must match the key the ValuesGetter recognises for this
                // entry.
                return _LimitSwitchBSimtp_Enabled_0 ?? (_LimitSwitchBSimtp_Enabled_0 = new LimitSwitchBSimfmtInfEnabled_Item<T>(ValuesGetter, "LimitSwitchBSimtp_Enabled_0", TextResourceManager));
            }
        }
		/// <summary>
        /// Gets the item LimitSwitchBSimtp_Enabled_1.
        /// </summary>
        public LimitSwitchBSimfmtInfEnabled_Item<T> LimitSwitchBSimtp_Enabled_1
        {
            get
            {
                // Same lazy creation as the first item, keyed by LimitSwitchBSimtp_Enabled_1.
                return _LimitSwitchBSimtp_Enabled_1 ?? (_LimitSwitchBSimtp_Enabled_1 = new LimitSwitchBSimfmtInfEnabled_Item<T>(ValuesGetter, "LimitSwitchBSimtp_Enabled_1", TextResourceManager));
            }
        }
        #endregion
        
        /// <summary>
        /// An iterator, so nothing runs until it is enumerated. Each enumeration goes through the
        /// property getters, which creates any missing items and yields them in a fixed order: item
        /// 0, then item 1.
        /// </summary>
        public IEnumerable<LimitSwitchBSimfmtInfEnabled_Item<T> > All
        {
            get
            {
                yield return LimitSwitchBSimtp_Enabled_0;				
                yield return LimitSwitchBSimtp_Enabled_1;				
            }
        }
    }
    
    
    /// <summary>
    /// The base ComboTypedArgument converts between the raw T argument value and an item by using
    /// the supplied toComboMember and fromComboMember delegates and the allValues list. The
    /// explicit interface members below let code that holds only IComboTypedArgument&lt;T,
    /// IStandardComboMember&lt;T&gt;&gt; work with this argument without knowing the concrete item
    /// type.
    /// </summary>
    public class LimitSwitchBSimfmtInfEnabled_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, LimitSwitchBSimfmtInfEnabled_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public LimitSwitchBSimfmtInfEnabled_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, LimitSwitchBSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<LimitSwitchBSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchBSimfmtInfEnabled_Item<T>> allValues)
            :base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        /// <summary>
        /// The getter returns the base value upcast to the interface. The setter casts back to the
        /// concrete item type, so assigning any other IStandardComboMember&lt;T&gt; implementation
        /// throws InvalidCastException, while null passes through the cast unchanged.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get{ return base.ValueAsCombo; } set{ base.ValueAsCombo = (LimitSwitchBSimfmtInfEnabled_Item<T>)value; } }
        /// <summary>
        /// Lazily re-yields base.AllValues one item at a time as the interface type, keeping the
        /// base order. Each enumeration walks the base sequence again.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get{ foreach (LimitSwitchBSimfmtInfEnabled_Item<T> item in base.AllValues){ yield return item; } } }
    }
    
    /// <summary>
    /// Each public property converts its field once, on first read, and caches the result for the
    /// life of the instance. Image is reachable only through the public property, because the
    /// explicit IStandardComboMember&lt;T&gt; members expose Value, Name, Help and
    /// ExtraInformation.
    /// </summary>
    public class LimitSwitchBSimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Shared with the owning enum and every sibling item. It is the source that all five
        /// fields are read from.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// Identifies this entry to the getter. It is combined with a field name such as "Name" or
        /// "Value" on every conversion.
        /// </summary>
        private string id;
        private ITextResourceManager textResourceManager;

        public LimitSwitchBSimfmtInfEnabled_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        
        #region Value definitions
        /// <summary>
		/// Gets the Name from LimitSwitchBSimfmtInfEnabled.
        /// </summary>
        private string _Name;
		/// <summary>
		/// A separate flag is used instead of testing _Name for null, so a null or empty conversion
		/// result is also cached and the conversion is not repeated.
		/// </summary>
		private bool _Name_isParsed;
		public string Name
        {
            get {
                if(!_Name_isParsed){
                    // The flag is set before Convert runs. If Convert throws, later reads find the
                    // flag already true and return the default null without trying again.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
		/// <summary>
        /// Gets the Help from LimitSwitchBSimfmtInfEnabled.
        /// </summary>
        private string _Help;
		private bool _Help_isParsed;
		public string Help
        {
            get {
                if(!_Help_isParsed){
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
		/// <summary>
        /// Gets the Value from LimitSwitchBSimfmtInfEnabled.
        /// </summary>
        private int _Value;
		/// <summary>
		/// Because the flag is set before the conversion, a failed first conversion leaves later
		/// reads returning 0.
		/// </summary>
		private bool _Value_isParsed;
		public int Value
        {
            get {
                if(!_Value_isParsed){
                    _Value_isParsed = true;
                    // Reads the "Value" field for this id as an int. This is the number that the
                    // interface Value member converts to T.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
		/// <summary>
        /// Gets the Image from LimitSwitchBSimfmtInfEnabled.
        /// </summary>
        private string _Image;
		private bool _Image_isParsed;
		public string Image
        {
            get {
                if(!_Image_isParsed){
                    _Image_isParsed = true;
                    // Image follows the same read-once rule. It is only available here, not
                    // through the interface.
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
		/// <summary>
        /// Gets the ExtraInformation from LimitSwitchBSimfmtInfEnabled.
        /// </summary>
        private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation
        {
            get {
                if(!_ExtraInformation_isParsed){
                    _ExtraInformation_isParsed = true;
                    // A null result is cached like any other result, so the interface member below
                    // receives that same cached value on every call.
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        #endregion
        
        /// <summary>
        /// Converts the cached int to T on every call. The int is cached but the T result is not.
        /// For example, if "Value" converts to 1, each read of this member calls
        /// ConvertFrom&lt;int&gt;(1) again and returns whatever T that yields.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        /// <summary>
        /// Wraps the cached Name string as an ITextResource through EnumFieldConverter. The result
        /// is produced anew on each call, not stored.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); } }
        /// <summary>
        /// Same conversion as Name, applied to the cached Help string.
        /// </summary>
        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); } }
        /// <summary>
        /// Passes the cached string through a string-to-string ConvertFrom, so the interface value
        /// depends on that converter and is not necessarily the raw field.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom<string> ( ExtraInformation ); } }
    }
    
    
    /// <summary>
    /// Same design as the Enabled enum, with three items whose ids end in _0, _1 and _2.
    /// </summary>
    public class LimitSwitchBSimfmtInfValid<T> : HMI.Core.ContractGeneration.EnumBase {
        public LimitSwitchBSimfmtInfValid_Item<T>  _LimitSwitchBSimtp_Valid_0;
        public LimitSwitchBSimfmtInfValid_Item<T>  _LimitSwitchBSimtp_Valid_1;
        /// <summary>
        /// Like the other two backing fields, it stays null until its property is read and can be
        /// replaced from outside because it is public.
        /// </summary>
        public LimitSwitchBSimfmtInfValid_Item<T>  _LimitSwitchBSimtp_Valid_2;
        
        public LimitSwitchBSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }
        
        #region Value definitions
        /// <summary>
		/// Gets the item LimitSwitchBSimtp_Valid_0.
        /// </summary>
        public LimitSwitchBSimfmtInfValid_Item<T> LimitSwitchBSimtp_Valid_0
        {
            get
            {
                // Built on first read with id LimitSwitchBSimtp_Valid_0. Later reads return the
                // cached instance.
                return _LimitSwitchBSimtp_Valid_0 ?? (_LimitSwitchBSimtp_Valid_0 = new LimitSwitchBSimfmtInfValid_Item<T>(ValuesGetter, "LimitSwitchBSimtp_Valid_0", TextResourceManager));
            }
        }
		/// <summary>
        /// Gets the item LimitSwitchBSimtp_Valid_1.
        /// </summary>
        public LimitSwitchBSimfmtInfValid_Item<T> LimitSwitchBSimtp_Valid_1
        {
            get
            {
                return _LimitSwitchBSimtp_Valid_1 ?? (_LimitSwitchBSimtp_Valid_1 = new LimitSwitchBSimfmtInfValid_Item<T>(ValuesGetter, "LimitSwitchBSimtp_Valid_1", TextResourceManager));
            }
        }
		/// <summary>
        /// Gets the item LimitSwitchBSimtp_Valid_2.
        /// </summary>
        public LimitSwitchBSimfmtInfValid_Item<T> LimitSwitchBSimtp_Valid_2
        {
            get
            {
                // Adds a third entry, keyed by LimitSwitchBSimtp_Valid_2, to the ones the Enabled
                // enum has.
                return _LimitSwitchBSimtp_Valid_2 ?? (_LimitSwitchBSimtp_Valid_2 = new LimitSwitchBSimfmtInfValid_Item<T>(ValuesGetter, "LimitSwitchBSimtp_Valid_2", TextResourceManager));
            }
        }
        #endregion
        
        /// <summary>
        /// Yields all three items in id order 0, 1, 2. Enumerating creates any item not yet built.
        /// </summary>
        public IEnumerable<LimitSwitchBSimfmtInfValid_Item<T> > All
        {
            get
            {
                yield return LimitSwitchBSimtp_Valid_0;				
                yield return LimitSwitchBSimtp_Valid_1;				
                yield return LimitSwitchBSimtp_Valid_2;				
            }
        }
    }
    
    
    /// <summary>
    /// Counterpart of the Enabled typed argument for the Valid items. The conversions and allValues
    /// are supplied by the caller and passed to ComboTypedArgument.
    /// </summary>
    public class LimitSwitchBSimfmtInfValid_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, LimitSwitchBSimfmtInfValid_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public LimitSwitchBSimfmtInfValid_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, LimitSwitchBSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<LimitSwitchBSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchBSimfmtInfValid_Item<T>> allValues)
            :base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        /// <summary>
        /// The setter accepts only LimitSwitchBSimfmtInfValid_Item&lt;T&gt; instances or null. Any
        /// other implementation of the interface fails the cast.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get{ return base.ValueAsCombo; } set{ base.ValueAsCombo = (LimitSwitchBSimfmtInfValid_Item<T>)value; } }
        /// <summary>
        /// Re-exposes the base value list one item at a time, in the base order.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get{ foreach (LimitSwitchBSimfmtInfValid_Item<T> item in base.AllValues){ yield return item; } } }
    }
    
    /// <summary>
    /// Same lazy, read-once field caching as the Enabled item. Only the owning enum type and the
    /// ids differ.
    /// </summary>
    public class LimitSwitchBSimfmtInfValid_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public LimitSwitchBSimfmtInfValid_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        
        #region Value definitions
        /// <summary>
		/// Gets the Name from LimitSwitchBSimfmtInfValid.
        /// </summary>
        private string _Name;
		private bool _Name_isParsed;
		public string Name
        {
            get {
                if(!_Name_isParsed){
                    _Name_isParsed = true;
                    // Setting the flag first means a throwing conversion is not retried, and the
                    // Name stays null.
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
		/// <summary>
        /// Gets the Help from LimitSwitchBSimfmtInfValid.
        /// </summary>
        private string _Help;
		private bool _Help_isParsed;
		public string Help
        {
            get {
                if(!_Help_isParsed){
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
		/// <summary>
        /// Gets the Value from LimitSwitchBSimfmtInfValid.
        /// </summary>
        private int _Value;
		private bool _Value_isParsed;
		public int Value
        {
            get {
                if(!_Value_isParsed){
                    _Value_isParsed = true;
                    // The int read here feeds the T conversion in the interface Value member
                    // below. After a failed conversion it stays 0.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
		/// <summary>
        /// Gets the Image from LimitSwitchBSimfmtInfValid.
        /// </summary>
        private string _Image;
		private bool _Image_isParsed;
		public string Image
        {
            get {
                if(!_Image_isParsed){
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
		/// <summary>
        /// Gets the ExtraInformation from LimitSwitchBSimfmtInfValid.
        /// </summary>
        private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation
        {
            get {
                if(!_ExtraInformation_isParsed){
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        #endregion
        
        /// <summary>
        /// Reconverts the cached int to T on every call, as in the Enabled item.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        /// <summary>
        /// Builds a new ITextResource from the cached Name on each call.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); } }
        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); } }
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom<string> ( ExtraInformation ); } }
    }
    
    
    /// <summary>
    /// Third enumeration, with two items keyed by LimitSwitchBSimtp_SimVarReadOnly_0 and
    /// LimitSwitchBSimtp_SimVarReadOnly_1, using the same EnumBase pattern.
    /// </summary>
    public class LimitSwitchBSimReadOnly<T> : HMI.Core.ContractGeneration.EnumBase {
        public LimitSwitchBSimReadOnly_Item<T>  _LimitSwitchBSimtp_SimVarReadOnly_0;
        public LimitSwitchBSimReadOnly_Item<T>  _LimitSwitchBSimtp_SimVarReadOnly_1;
        
        public LimitSwitchBSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }
        
        #region Value definitions
        /// <summary>
		/// Gets the item LimitSwitchBSimtp_SimVarReadOnly_0.
        /// </summary>
        public LimitSwitchBSimReadOnly_Item<T> LimitSwitchBSimtp_SimVarReadOnly_0
        {
            get
            {
                // Created on the first read with its id literal and cached for every later read.
                return _LimitSwitchBSimtp_SimVarReadOnly_0 ?? (_LimitSwitchBSimtp_SimVarReadOnly_0 = new LimitSwitchBSimReadOnly_Item<T>(ValuesGetter, "LimitSwitchBSimtp_SimVarReadOnly_0", TextResourceManager));
            }
        }
		/// <summary>
        /// Gets the item LimitSwitchBSimtp_SimVarReadOnly_1.
        /// </summary>
        public LimitSwitchBSimReadOnly_Item<T> LimitSwitchBSimtp_SimVarReadOnly_1
        {
            get
            {
                return _LimitSwitchBSimtp_SimVarReadOnly_1 ?? (_LimitSwitchBSimtp_SimVarReadOnly_1 = new LimitSwitchBSimReadOnly_Item<T>(ValuesGetter, "LimitSwitchBSimtp_SimVarReadOnly_1", TextResourceManager));
            }
        }
        #endregion
        
        /// <summary>
        /// Yields item 0, then item 1. Each enumeration re-reads both properties.
        /// </summary>
        public IEnumerable<LimitSwitchBSimReadOnly_Item<T> > All
        {
            get
            {
                yield return LimitSwitchBSimtp_SimVarReadOnly_0;				
                yield return LimitSwitchBSimtp_SimVarReadOnly_1;				
            }
        }
    }
    
    
    /// <summary>
    /// Typed argument for the ReadOnly items. It behaves like the other two and differs only in the
    /// concrete item type used in the cast and the enumeration.
    /// </summary>
    public class LimitSwitchBSimReadOnly_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, LimitSwitchBSimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public LimitSwitchBSimReadOnly_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, LimitSwitchBSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<LimitSwitchBSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchBSimReadOnly_Item<T>> allValues)
            :base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        /// <summary>
        /// Casts incoming interface values to LimitSwitchBSimReadOnly_Item&lt;T&gt;. Items of the
        /// other two enumerations implement the same interface but fail this cast.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get{ return base.ValueAsCombo; } set{ base.ValueAsCombo = (LimitSwitchBSimReadOnly_Item<T>)value; } }
        /// <summary>
        /// Lazily re-yields the base list under the interface type.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get{ foreach (LimitSwitchBSimReadOnly_Item<T> item in base.AllValues){ yield return item; } } }
    }
    
    /// <summary>
    /// Item for the ReadOnly enum. Its fields are converted once each, on first read, from the
    /// shared getter using this item's id.
    /// </summary>
    public class LimitSwitchBSimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;

        public LimitSwitchBSimReadOnly_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        
        #region Value definitions
        /// <summary>
		/// Gets the Name from LimitSwitchBSimReadOnly.
        /// </summary>
        private string _Name;
		private bool _Name_isParsed;
		public string Name
        {
            get {
                if(!_Name_isParsed){
                    _Name_isParsed = true;
                    // The flag is set before converting, so a failure or a null result is kept and
                    // never re-read.
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
		/// <summary>
        /// Gets the Help from LimitSwitchBSimReadOnly.
        /// </summary>
        private string _Help;
		private bool _Help_isParsed;
		public string Help
        {
            get {
                if(!_Help_isParsed){
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
		/// <summary>
        /// Gets the Value from LimitSwitchBSimReadOnly.
        /// </summary>
        private int _Value;
		private bool _Value_isParsed;
		public int Value
        {
            get {
                if(!_Value_isParsed){
                    _Value_isParsed = true;
                    // Converted as an int. The explicit interface Value member converts it further
                    // to T on every call.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
		/// <summary>
        /// Gets the Image from LimitSwitchBSimReadOnly.
        /// </summary>
        private string _Image;
		private bool _Image_isParsed;
		public string Image
        {
            get {
                if(!_Image_isParsed){
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
		/// <summary>
        /// Gets the ExtraInformation from LimitSwitchBSimReadOnly.
        /// </summary>
        private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation
        {
            get {
                if(!_ExtraInformation_isParsed){
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        #endregion
        
        /// <summary>
        /// Same per-call int-to-T conversion as the other two item classes. Only the int is cached.
        /// </summary>
        T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); } }
        ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); } }
        /// <summary>
        /// ExtraInformation goes through a string-to-string converter call, so what the interface
        /// returns may differ from the raw field.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom<string> ( ExtraInformation ); } }
    }
}
