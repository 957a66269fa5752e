/*
 * Defines a two-member choice set and its argument wrapper. FreqOutBSimfmtInfEnabled creates each
 * member on demand, using the base class's ValuesGetter and a fixed id. A member fetches each of
 * its fields through that getter on first read and keeps the result.
 * FreqOutBSimfmtInfEnabled_ItemTypedArgument joins one IArgument to these members through two
 * conversion delegates and exposes them as IStandardComboMember<T>. FreqOutBSim_struct builds one
 * container named "FreqOutBSimEnabled" per VarSimEnable wrapper and passes its All sequence as the
 * choices.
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
    /// Both members take this container's ValuesGetter and TextResourceManager from EnumBase; only
    /// their id strings differ.
    /// </summary>
    public class FreqOutBSimfmtInfEnabled<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        
        #region ValueFields
        
        /// <summary>
        /// Stays null until FreqOutBSimtp_Enabled_0 is first read; because it is public, an item
        /// assigned here replaces the lazily built one.
        /// </summary>
        public FreqOutBSimfmtInfEnabled_Item<T> _FreqOutBSimtp_Enabled_0;
        
        public FreqOutBSimfmtInfEnabled_Item<T> _FreqOutBSimtp_Enabled_1;
        
        
        #endregion
        
        #region Constructor
        
        public FreqOutBSimfmtInfEnabled(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
            
        }
        #endregion
        
        #region Public properties
        public FreqOutBSimfmtInfEnabled_Item<T> FreqOutBSimtp_Enabled_0
        {
            get
            {
                // Builds the item once and keeps it. The id equals the property name and is the
                // lookup key for every field of this member.
                return _FreqOutBSimtp_Enabled_0 ?? (_FreqOutBSimtp_Enabled_0 = (FreqOutBSimfmtInfEnabled_Item<T>)new FreqOutBSimfmtInfEnabled_Item<T>(ValuesGetter, "FreqOutBSimtp_Enabled_0", TextResourceManager));
            }
        }
        
        public FreqOutBSimfmtInfEnabled_Item<T> FreqOutBSimtp_Enabled_1
        {
            get
            {
                return _FreqOutBSimtp_Enabled_1 ?? (_FreqOutBSimtp_Enabled_1 = (FreqOutBSimfmtInfEnabled_Item<T>)new FreqOutBSimfmtInfEnabled_Item<T>(ValuesGetter, "FreqOutBSimtp_Enabled_1", TextResourceManager));
            }
        }
        /// <summary>
        /// Member 0 always comes before member 1. The FirstOrDefault search in FreqOutBSim_struct
        /// walks this order, so if both members read the same value, member 0 is chosen.
        /// </summary>
        public IEnumerable<FreqOutBSimfmtInfEnabled_Item<T>> All
        {
            get
            {
                yield return FreqOutBSimtp_Enabled_0;
                yield return FreqOutBSimtp_Enabled_1;
                yield break;
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Keeps the concrete item type for the base ComboTypedArgument and adds an explicit view
    /// through IStandardComboMember&lt;T&gt;, which is the type ISimulationArgs.SimulationEnabled
    /// hands out.
    /// </summary>
    public class FreqOutBSimfmtInfEnabled_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, FreqOutBSimfmtInfEnabled_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        
        public FreqOutBSimfmtInfEnabled_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, FreqOutBSimfmtInfEnabled_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<FreqOutBSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<FreqOutBSimfmtInfEnabled_Item<T>> allValues) : 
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
                // Narrowing cast: null is accepted, but a member object of another class throws
                // InvalidCastException.
                base.ValueAsCombo = ((FreqOutBSimfmtInfEnabled_Item<T>)(value));
            }
        }
        
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Streams base.AllValues unchanged and in order, only widening the element type.
                foreach (FreqOutBSimfmtInfEnabled_Item<T> item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
    
    /// <summary>
    /// Each of the five fields is fetched on its first read by id and field name, then served from
    /// the cache.
    /// </summary>
    public class FreqOutBSimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Field Definitions
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        
        string id;
        
        TextResources.ITextResourceManager textResourceManager;
        
        private string _Name;
        /// <summary>
        /// Uses a flag rather than a null test, so a null or zero answer is still cached and not
        /// fetched twice.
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
        
        public FreqOutBSimfmtInfEnabled_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
                    // The flag is set first, so a Convert that throws is not retried; later reads
                    // return the default.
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
                    // Always fetched as int; the interface Value turns it into T on demand.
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
                // The conversion to T repeats on each read; only the int fetch is cached.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
            
        }
        #endregion
        #region implement IStandardComboMember.Name
        
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Wraps the cached Name string as an ITextResource; the Help member below does the
                // same with Help.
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
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
            
        }
        #endregion
    }
}
