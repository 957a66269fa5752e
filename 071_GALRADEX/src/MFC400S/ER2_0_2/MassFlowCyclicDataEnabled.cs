/*
 * Defines a two-item combo set whose items carry the ids "MassFlowSimtp_Enabled_0" and
 * "MassFlowSimtp_Enabled_1". The items are built on first access from the base class's
 * ValuesGetter and TextResourceManager, and All lists them in that order. Each item reads Name,
 * Help, Value, Image and ExtraInformation once through EnumFieldConverter and caches them. The
 * typed-argument class exposes a ComboTypedArgument over these items under the
 * IStandardComboMember<T> interface, casting set values back to the concrete item type.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// A property creates its item once and returns it after that; All reads the properties, never
    /// the fields.
    /// </summary>
    public class MassFlowCyclicDataEnabled<T> : EnumBase, ILocalizable
    {
        public MassFlowCyclicDataEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
        #region Methods chosen by user
        
        /// <summary>
        /// The field is public: setting it to null forces a new item on the next read, and any
        /// other value is returned as it is.
        /// </summary>
        public MassFlowCyclicDataEnabled_Item<T> _MassFlowSimtp_Enabled_0;
        public MassFlowCyclicDataEnabled_Item<T> MassFlowSimtp_Enabled_0
        {
            // Here the id matches the property name exactly, letter case included.
            get => _MassFlowSimtp_Enabled_0 ?? (_MassFlowSimtp_Enabled_0 = new MassFlowCyclicDataEnabled_Item<T>(ValuesGetter, "MassFlowSimtp_Enabled_0", TextResourceManager));
        }
        public MassFlowCyclicDataEnabled_Item<T> _MassFlowSimtp_Enabled_1;
        public MassFlowCyclicDataEnabled_Item<T> MassFlowSimtp_Enabled_1
        {
            get => _MassFlowSimtp_Enabled_1 ?? (_MassFlowSimtp_Enabled_1 = new MassFlowCyclicDataEnabled_Item<T>(ValuesGetter, "MassFlowSimtp_Enabled_1", TextResourceManager));
        }
        #endregion

        /// <summary>
        /// Adding an item means adding both a property above and a yield here, because All yields
        /// only what it lists.
        /// </summary>
        public IEnumerable<MassFlowCyclicDataEnabled_Item<T>> All
        {
                // The iterator is deferred: nothing runs until enumeration, and each enumeration
                // reads both properties again.
                get {
                yield return MassFlowSimtp_Enabled_0;
                yield return MassFlowSimtp_Enabled_1;

                } 
            
        }
    }
                public class MassFlowCyclicDataEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, MassFlowCyclicDataEnabled_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
        {
            public MassFlowCyclicDataEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, MassFlowCyclicDataEnabled_Item<T>> toComboMember, TypedArgumentConversion<MassFlowCyclicDataEnabled_Item<T>, T> fromComboMember, IEnumerable<MassFlowCyclicDataEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues){}


            /// <summary>
            /// The setter's cast accepts only MassFlowCyclicDataEnabled_Item&lt;T&gt; or null; any
            /// other IStandardComboMember&lt;T&gt; throws InvalidCastException.
            /// </summary>
            HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get=> base.ValueAsCombo; set=> base.ValueAsCombo = (MassFlowCyclicDataEnabled_Item<T>)value;}

            #region Methods chosen by user

                    #endregion


            /// <summary>
            /// Yields base.AllValues lazily, typed as the interface, reading the base list afresh
            /// on each enumeration.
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
    /// Each instance reads its fields from dataGetter under its own id, caching each field after
    /// its first read.
    /// </summary>
    public class MassFlowCyclicDataEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        EnumFieldConverter.ValuesGetter  dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        public MassFlowCyclicDataEnabled_Item(EnumFieldConverter.ValuesGetter  dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
            
        }


        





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
                    // The flag is set before conversion, so a Convert that throws leaves _Name
                    // null, and later reads do not retry.
                    _Name_isParsed = true;
                    
            #region Methods chosen by user for Name
         
              // The key passed on is this item's id plus the literal "Name" from nameof.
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
        /// An int slot shows 0 both before the first read and after a conversion that threw; only
        /// the flag tells them apart.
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
         
              _Value = EnumFieldConverter<int>.Convert(dataGetter, id, nameof(Value));
             
            #endregion
        
                }

                return _Value;
            }
        }
        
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
                    // Image is cached like the other fields but is not mapped in the interface
                    // section below.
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
                /// Each read through the interface converts again; only the underlying int is
                /// cached.
                /// </summary>
                T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
        
                TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);


                /// <summary>
                /// Help becomes an ITextResource built anew from the cached string on each read.
                /// </summary>
                TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);

    




                string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);

    
        #endregion
    }
}
