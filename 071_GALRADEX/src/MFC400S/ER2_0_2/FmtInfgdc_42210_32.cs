/*
 * Builds a fixed set of fifteen combo items, each tied to one string id and to the ValuesGetter
 * and TextResourceManager inherited from the base class. Each item is created on first access and
 * then reused, and All lists the items in a fixed order. Each item reads its Name, Help, Value,
 * Image and ExtraInformation through EnumFieldConverter only when that property is first asked
 * for, then keeps the result. The typed-argument class wraps these items in a ComboTypedArgument.
 * It re-exposes the current value and the list of values under the IStandardComboMember<T>
 * interface, and casts back to the concrete item type when a value is set.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Holds fifteen items, each built on the first read of its property and returned unchanged
    /// afterwards; T is only passed on to the item type.
    /// </summary>
    public class FmtInfgdc_42210_32<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// All three arguments go straight to EnumBase, and no item is created here, so
        /// constructing the set triggers no lookups.
        /// </summary>
        public FmtInfgdc_42210_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
        #region Methods chosen by user
        
        /// <summary>
        /// The backing field is public and writable: assigning null makes the next read of the
        /// property build a fresh item, and assigning another instance changes what both the
        /// property and All return.
        /// </summary>
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61335_68_0;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61335_68_0
        {
            // The ?? keeps the first item built: the first read creates it with this id and every
            // later read returns that same instance while the field stays non-null. The id starts
            // with a lowercase t, unlike the property name, and is passed exactly as written.
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61335_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61335_68_0 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61335_68_0", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61336_68_1;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61336_68_1
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61336_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61336_68_1 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61336_68_1", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61337_68_2;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61337_68_2
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61337_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61337_68_2 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61337_68_2", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61338_68_3;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61338_68_3
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61338_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61338_68_3 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61338_68_3", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61339_68_4;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61339_68_4
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61339_68_4 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61339_68_4 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61339_68_4", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61340_68_5;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61340_68_5
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61340_68_5 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61340_68_5 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61340_68_5", TextResourceManager));
        }
        /// <summary>
        /// The numeric segments in the ids are not contiguous (61340 is followed by 61342 here), so
        /// the ids cannot be rebuilt by counting from the index and must be kept exactly as listed.
        /// </summary>
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61342_68_6;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61342_68_6
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61342_68_6 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61342_68_6 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61342_68_6", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61343_68_7;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61343_68_7
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61343_68_7 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61343_68_7 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61343_68_7", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61344_68_8;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61344_68_8
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61344_68_8 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61344_68_8 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61344_68_8", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61345_68_9;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61345_68_9
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61345_68_9 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61345_68_9 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61345_68_9", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61346_68_10;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61346_68_10
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61346_68_10 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61346_68_10 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61346_68_10", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61348_68_11;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61348_68_11
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61348_68_11 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61348_68_11 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61348_68_11", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61349_68_12;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61349_68_12
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61349_68_12 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61349_68_12 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61349_68_12", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61352_68_13;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61352_68_13
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61352_68_13 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61352_68_13 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61352_68_13", TextResourceManager));
        }
        public FmtInfgdc_42210_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61376_68_14;
        public FmtInfgdc_42210_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61376_68_14
        {
            get => _Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61376_68_14 ?? (_Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61376_68_14 = new FmtInfgdc_42210_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61376_68_14", TextResourceManager));
        }
        #endregion

        /// <summary>
        /// All reads the properties, not the fields, so enumerating it creates any item not yet
        /// built. An item added above must also get a yield here, or it will not appear in the
        /// list.
        /// </summary>
        public IEnumerable<FmtInfgdc_42210_32_Item<T>> All
        {
                // As an iterator this getter runs nothing until it is enumerated. Each new
                // enumeration walks all fifteen getters again, and after the first pass they
                // return the cached instances.
                get {
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61335_68_0;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61336_68_1;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61337_68_2;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61338_68_3;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61339_68_4;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61340_68_5;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61342_68_6;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61343_68_7;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61344_68_8;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61345_68_9;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61346_68_10;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61348_68_11;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61349_68_12;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61352_68_13;
                yield return Tp_Text_ENUM_ITEM_gdc_42210_69_gdc_61376_68_14;

                } 
            
        }
    }
                /// <summary>
                /// Lets callers that know only the IComboTypedArgument&lt;T,
                /// IStandardComboMember&lt;T&gt;&gt; interface read and set the value and list the
                /// items of a ComboTypedArgument built over FmtInfgdc_42210_32_Item&lt;T&gt;.
                /// </summary>
                public class FmtInfgdc_42210_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_42210_32_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
        {
            /// <summary>
            /// Every argument passes to the base unchanged, and nothing is checked here; the two
            /// conversions and allValues decide how T and the items map to each other.
            /// </summary>
            public FmtInfgdc_42210_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_42210_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_42210_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_42210_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues){}


            /// <summary>
            /// Reading hands back the base value typed as the interface. Setting casts to
            /// FmtInfgdc_42210_32_Item&lt;T&gt;, so a member of any other combo type throws
            /// InvalidCastException, while null passes through the cast.
            /// </summary>
            HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get=> base.ValueAsCombo; set=> base.ValueAsCombo = (FmtInfgdc_42210_32_Item<T>)value;}

            #region Methods chosen by user

                    #endregion


            /// <summary>
            /// Re-yields base.AllValues one by one, typed as the interface. Being an iterator it is
            /// deferred, so every enumeration reads base.AllValues afresh.
            /// </summary>
            IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
            {
                    get {
                foreach (var item in base.AllValues)
                {
                    yield return item;
                }

                } 
            
            }
        }
    /// <summary>
    /// Each instance holds one id and reads its five fields on demand through the delegate it was
    /// given. Every field has a value slot and an isParsed flag, so it is converted at most once
    /// per instance.
    /// </summary>
    public class FmtInfgdc_42210_32_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// This delegate is handed to every EnumFieldConverter.Convert call, together with id and
        /// the field name.
        /// </summary>
        EnumFieldConverter.ValuesGetter  dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        public FmtInfgdc_42210_32_Item(EnumFieldConverter.ValuesGetter  dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
            
        }


        





        /// <summary>
        /// _Name is null both before the first read and when the conversion yields null, which is
        /// why a separate flag records that the read has happened.
        /// </summary>
        string _Name;
        bool _Name_isParsed;
        #region Methods chosen by user

        #endregion
        
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the conversion runs. If Convert throws, the exception
                    // reaches this caller once, and later reads return the null left in _Name
                    // without trying again.
                    _Name_isParsed = true;
                    
            #region Methods chosen by user for Name
         
              // The lookup key is this item's id plus the literal "Name" produced by nameof, so
              // renaming the property changes the key that is passed.
              _Name = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Name));
             
            #endregion
        
                }

                return _Name;
            }
        }
        
        string _Help;
        bool _Help_isParsed;
        #region Methods chosen by user

        #endregion
        
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    
            #region Methods chosen by user for Help
         
              _Help = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Help));
             
            #endregion
        
                }

                return _Help;
            }
        }
        
        /// <summary>
        /// Because the slot is an int, a read not yet made and a read that threw both leave 0; only
        /// _Value_isParsed tells them apart.
        /// </summary>
        int _Value;
        bool _Value_isParsed;
        #region Methods chosen by user

        #endregion
        
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    
            #region Methods chosen by user for Value
         
              // Uses the same id and field-name lookup as Name, but converts through
              // EnumFieldConverter<int>.
              _Value = EnumFieldConverter<int>.Convert(dataGetter, id, nameof(Value));
             
            #endregion
        
                }

                return _Value;
            }
        }
        
        /// <summary>
        /// Image is cached like the other fields, but the interface section below does not map it,
        /// so it is reached only through this public property.
        /// </summary>
        string _Image;
        bool _Image_isParsed;
        #region Methods chosen by user

        #endregion
        
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    
            #region Methods chosen by user for Image
         
              _Image = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Image));
             
            #endregion
        
                }

                return _Image;
            }
        }
        
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        #region Methods chosen by user

        #endregion
        
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    
            #region Methods chosen by user for ExtraInformation
         
              _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(ExtraInformation));
             
            #endregion
        
                }

                return _ExtraInformation;
            }
        }
    
        #region IStandardComboMember implementation
    
                /// <summary>
                /// Converts the cached int to T on every call: the int is read once, but the
                /// ConvertFrom call itself is not cached.
                /// </summary>
                T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
        
                /// <summary>
                /// Name and Help reach the interface as ITextResource values, built from the cached
                /// strings each time they are read.
                /// </summary>
                TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);


                TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);

    




                /// <summary>
                /// ExtraInformation passes its cached string through
                /// EnumFieldConverter&lt;string&gt;.ConvertFrom on every read.
                /// </summary>
                string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);

    
        #endregion
    }
}
