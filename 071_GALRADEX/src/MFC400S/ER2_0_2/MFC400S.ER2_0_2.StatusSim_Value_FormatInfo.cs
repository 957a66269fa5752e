/*
 * Supplies combo support for a simulated status value. The typed argument exposes its
 * ComboTypedArgument base members through the generic IComboTypedArgument interface. The item
 * reads Name, Help, Value, Image and ExtraInformation from a ValuesGetter under its id, at most
 * once each, with a separate flag guarding each field. Explicit interface members convert those
 * raw fields into T, ITextResource or string through EnumFieldConverter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using CurrentOutputService.Contract;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    #region << - Value - >>
    #region Collection class
    #region Generic TypedArgument
    
    /// <summary>
    /// Converts between a raw T value and StatusSim_Value_FormatInfo_Item&lt;T&gt; using the
    /// conversions supplied by its creator.
    /// </summary>
    public class StatusSim_Value_FormatInfo_ItemTypedArgument<T> :
                HMI.Core.ComboTypedArgument<
                    T,
                    StatusSim_Value_FormatInfo_Item<T>>,
                HMI.Core.IComboTypedArgument<
                    T,
                    global::HMI.Core.ContractGeneration.IStandardComboMember<T>>,
                HMI.Core.IArgument
    {
    
        /// <summary>
        /// All arguments pass unchanged to the base. toComboMember and fromComboMember decide how
        /// raw values map to items.
        /// </summary>
        public StatusSim_Value_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T, StatusSim_Value_FormatInfo_Item<T>> toComboMember,
            HMI.Core.TypedArgumentConversion<StatusSim_Value_FormatInfo_Item<T>, T> fromComboMember,
            IEnumerable<StatusSim_Value_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        global::HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // The cast accepts only this file's item type. Another IStandardComboMember class
                // throws InvalidCastException, while null passes through.
                this.ValueAsCombo = (StatusSim_Value_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<global::HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the typed list as the interface type, reading the base AllValues again
                // on every enumeration.
                foreach (StatusSim_Value_FormatInfo_Item<T> item in this.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
    
    #endregion
    
    public class StatusSim_Value_FormatInfo_Item<T> : global::HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Kept for deferred reads. The constructor only stores these three values and fetches
        /// nothing.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;
        
        
        private string _Name;
        /// <summary>
        /// Each value has its own flag so that a null or zero result is cached too. A null check
        /// alone would fetch a null field again on every read.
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
        
        public StatusSim_Value_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        

        /// <summary>
        /// HMI.Core.ContractGeneration.EnumFieldConverter{string}.Convert.Invoke(datasource, id, "Name")
        /// </summary>
        public string Name
        {
            get
            {
                if (!this._Name_isParsed)
                {
                    // The flag is set before Convert runs. If Convert throws, later reads return
                    // the default value without retrying.
                    this._Name_isParsed = true;
                    this._Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                
                return this._Name;
            }
        }
        

        /// <summary>
        /// HMI.Core.ContractGeneration.EnumFieldConverter{string}.Convert.Invoke(datasource, id, "Help")
        /// </summary>
        public string Help
        {
            get
            {
                if (!this._Help_isParsed)
                {
                    this._Help_isParsed = true;
                    this._Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                
                return this._Help;
            }
        }
        

        /// <summary>
        /// HMI.Core.ContractGeneration.EnumFieldConverter{int}.Convert.Invoke(datasource, id, "Value")
        /// </summary>
        public int Value
        {
            get
            {
                if (!this._Value_isParsed)
                {
                    this._Value_isParsed = true;
                    // Always parsed as int whatever T is. Conversion to T happens only in the
                    // explicit interface Value.
                    this._Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                
                return this._Value;
            }
        }
        

        /// <summary>
        /// HMI.Core.ContractGeneration.EnumFieldConverter{string}.Convert.Invoke(datasource, id, "Image")
        /// </summary>
        public string Image
        {
            get
            {
                if (!this._Image_isParsed)
                {
                    this._Image_isParsed = true;
                    this._Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                
                return this._Image;
            }
        }
        

        /// <summary>
        /// HMI.Core.ContractGeneration.EnumFieldConverter{string}.Convert.Invoke(datasource, id, "ExtraInformation")
        /// </summary>
        public string ExtraInformation
        {
            get
            {
                if (!this._ExtraInformation_isParsed)
                {
                    this._ExtraInformation_isParsed = true;
                    this._ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                
                return this._ExtraInformation;
            }
        }
        

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts the cached int on every call. Only the raw int is cached, not the
                // converted T.
                return EnumFieldConverter<T>.ConvertFrom(this.Value);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Converts the cached Name string to an ITextResource on each read.
                return EnumFieldConverter<ITextResource>.ConvertFrom(this.Name);
            }
        }

        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                // Converts the cached Help string to an ITextResource on each read.
                return EnumFieldConverter<ITextResource>.ConvertFrom(this.Help);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // Passes the cached string through EnumFieldConverter<string>.ConvertFrom on each
                // read.
                return EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
            }
        }
    }
    #endregion
    #endregion << - Value - >>
}
