/*
 * Defines a three-member choice set and the argument wrapper that selects among its members. The
 * container creates each member only when its property is first read, all sharing the base class's
 * ValuesGetter and differing only by id. Each member reads its own fields lazily through that
 * getter and caches them. The wrapper links an IArgument to the members by value and exposes them
 * under IStandardComboMember<T>. FreqOutBSim_struct creates a container named "FreqOutBSimValid"
 * for VarValid, which ISimulationArgs.SimulationValid then returns.
 */
using System;
using System.Collections.Generic;
using System.Text;

using HMI.Core;
using Components.Contract;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// The three members share this container's ValuesGetter and TextResourceManager, inherited
    /// from EnumBase; their id strings are the only difference.
    /// </summary>
    public class FreqOutBSimfmtInfValid<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        
        #region ValueFields
        
        /// <summary>
        /// Null until the property of the same name first runs. Being public, it can be preset from
        /// outside, and the property then returns that object instead of building one.
        /// </summary>
        public FreqOutBSimfmtInfValid_Item<T> _FreqOutBSimtp_Valid_0;
        
        public FreqOutBSimfmtInfValid_Item<T> _FreqOutBSimtp_Valid_1;
        
        public FreqOutBSimfmtInfValid_Item<T> _FreqOutBSimtp_Valid_2;
        
        
        #endregion
        
        #region Constructor
        
        public FreqOutBSimfmtInfValid(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
            
        }
        #endregion
        
        #region Public properties
        public FreqOutBSimfmtInfValid_Item<T> FreqOutBSimtp_Valid_0
        {
            get
            {
                // The item is built once and stored through the ??, so every later read gets the
                // same instance. The id string matches the property name and keys all field
                // lookups for this member.
                return _FreqOutBSimtp_Valid_0 ?? (_FreqOutBSimtp_Valid_0 = (FreqOutBSimfmtInfValid_Item<T>)new FreqOutBSimfmtInfValid_Item<T>(ValuesGetter, "FreqOutBSimtp_Valid_0", TextResourceManager));
            }
        }
        
        public FreqOutBSimfmtInfValid_Item<T> FreqOutBSimtp_Valid_1
        {
            get
            {
                return _FreqOutBSimtp_Valid_1 ?? (_FreqOutBSimtp_Valid_1 = (FreqOutBSimfmtInfValid_Item<T>)new FreqOutBSimfmtInfValid_Item<T>(ValuesGetter, "FreqOutBSimtp_Valid_1", TextResourceManager));
            }
        }
        
        public FreqOutBSimfmtInfValid_Item<T> FreqOutBSimtp_Valid_2
        {
            get
            {
                return _FreqOutBSimtp_Valid_2 ?? (_FreqOutBSimtp_Valid_2 = (FreqOutBSimfmtInfValid_Item<T>)new FreqOutBSimfmtInfValid_Item<T>(ValuesGetter, "FreqOutBSimtp_Valid_2", TextResourceManager));
            }
        }
        /// <summary>
        /// Yields members 0, 1 and 2 in that fixed order. The FirstOrDefault lookup in
        /// FreqOutBSim_struct walks this order, so the lowest-numbered member wins when two members
        /// share a value. Enumerating builds any member not yet built.
        /// </summary>
        public IEnumerable<FreqOutBSimfmtInfValid_Item<T>> All
        {
            get
            {
                yield return FreqOutBSimtp_Valid_0;
                yield return FreqOutBSimtp_Valid_1;
                yield return FreqOutBSimtp_Valid_2;
                yield break;
            }
        }
        #endregion
    }
    
    /// <summary>
    /// The base class works with the concrete item type. The explicit interface members below
    /// present the same argument as IComboTypedArgument over IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class FreqOutBSimfmtInfValid_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, FreqOutBSimfmtInfValid_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        
        public FreqOutBSimfmtInfValid_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, FreqOutBSimfmtInfValid_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<FreqOutBSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<FreqOutBSimfmtInfValid_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // The value is cast back to the concrete item. Null is let through, but any other
                // IStandardComboMember<T> implementation throws InvalidCastException here.
                base.ValueAsCombo = ((FreqOutBSimfmtInfValid_Item<T>)(value));
            }
        }
        
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Passes each item from base.AllValues through in order, changing only the element
                // type; nothing is read until enumerated.
                foreach (FreqOutBSimfmtInfValid_Item<T> item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
    
    /// <summary>
    /// Holds the getter, id and text resource manager. Its five fields are fetched lazily, one
    /// converter call per field at most.
    /// </summary>
    public class FreqOutBSimfmtInfValid_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Field Definitions
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        
        string id;
        
        TextResources.ITextResourceManager textResourceManager;
        
        private string _Name;
        /// <summary>
        /// The flag records that the field was read, so a null or zero result stays cached rather
        /// than being fetched again.
        /// </summary>
        private bool _Name_isParsed = false;
        
        
        
        private string _Help;
        private bool _Help_isParsed = false;
        
        
        
        private int _Value;
        private bool _Value_isParsed = false;
        
        
        
        private string _Image;
        private bool _Image_isParsed = false;
        
        
        
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        
        
        
        #endregion
        
        public FreqOutBSimfmtInfValid_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        
        #region Property Definition
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is raised before Convert, so an exception there is not retried; the
                    // next read returns null.
                    _Name_isParsed = true;
                    _Name = ((string)(HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name")));
                }
                return _Name;
            }
        }
        
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = ((string)(HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help")));
                }
                return _Help;
            }
        }
        
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Read as int regardless of T; the typed Value further down converts it.
                    _Value = ((int)(HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value")));
                }
                return _Value;
            }
        }
        
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = ((string)(HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image")));
                }
                return _Image;
            }
        }
        
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = ((string)(HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")));
                }
                return _ExtraInformation;
            }
        }
        #endregion
        
        #region implement IStandardComboMember.Value
        
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts the cached int to T on every read; only the fetch itself is cached.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
            
        }
        #endregion
        #region implement IStandardComboMember.Name
        
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // The cached Name string becomes an ITextResource on each read; Help below follows
                // the same path.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
            
        }
        #endregion
        #region implement IStandardComboMember.Help
        
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
            
        }
        #endregion
        #region implement IStandardComboMember.ExtraInformation
        
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // Runs the cached ExtraInformation string through the converter again on each
                // read, so it takes the same path as the other interface members.
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
            
        }
        #endregion
    }
}
