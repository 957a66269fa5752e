/*
 * Supplies a fixed set of two combo members and an argument wrapper for them. The container builds
 * each member on first read and gives it the base class's ValuesGetter, an id string and the text
 * resource manager. Each member then fetches its Name, Help, Value, Image and ExtraInformation
 * through that getter by id, once per field, and caches the result. The wrapper ties one IArgument
 * to these members through two conversion delegates and shows them under IStandardComboMember<T>.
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
    /// Every member shares the ValuesGetter and TextResourceManager inherited from EnumBase; only
    /// the id string tells members apart.
    /// </summary>
    public class CurrentOutBSimReadOnly<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        
        #region ValueFields
        
        /// <summary>
        /// Null until the matching property first runs; the field is public, so an item stored here
        /// from outside is returned by the property instead of a new one.
        /// </summary>
        public CurrentOutBSimReadOnly_Item<T> _CurrentOutBSimtp_SimVarReadOnly_0;
        
        public CurrentOutBSimReadOnly_Item<T> _CurrentOutBSimtp_SimVarReadOnly_1;
        
        
        #endregion
        
        #region Constructor
        
        public CurrentOutBSimReadOnly(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
            
        }
        #endregion
        
        #region Public properties
        public CurrentOutBSimReadOnly_Item<T> CurrentOutBSimtp_SimVarReadOnly_0
        {
            get
            {
                // The ?? builds the item only while the field is null and stores it in the same
                // expression, so later reads get the same instance. The id is the property's own
                // name, and the item uses it as the key for every field lookup.
                return _CurrentOutBSimtp_SimVarReadOnly_0 ?? (_CurrentOutBSimtp_SimVarReadOnly_0 = (CurrentOutBSimReadOnly_Item<T>)new CurrentOutBSimReadOnly_Item<T>(ValuesGetter, "CurrentOutBSimtp_SimVarReadOnly_0", TextResourceManager));
            }
        }
        
        public CurrentOutBSimReadOnly_Item<T> CurrentOutBSimtp_SimVarReadOnly_1
        {
            get
            {
                return _CurrentOutBSimtp_SimVarReadOnly_1 ?? (_CurrentOutBSimtp_SimVarReadOnly_1 = (CurrentOutBSimReadOnly_Item<T>)new CurrentOutBSimReadOnly_Item<T>(ValuesGetter, "CurrentOutBSimtp_SimVarReadOnly_1", TextResourceManager));
            }
        }
        /// <summary>
        /// Yields member 0 then member 1 in that fixed order, going through the properties so
        /// enumeration creates any member not yet built.
        /// </summary>
        public IEnumerable<CurrentOutBSimReadOnly_Item<T>> All
        {
            get
            {
                yield return CurrentOutBSimtp_SimVarReadOnly_0;
                yield return CurrentOutBSimtp_SimVarReadOnly_1;
                yield break;
            }
        }
        #endregion
    }
    
    /// <summary>
    /// The base ComboTypedArgument keeps the concrete item type, while the explicit members below
    /// widen it to IStandardComboMember&lt;T&gt; for callers that only know the general interface.
    /// </summary>
    public class CurrentOutBSimReadOnly_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, CurrentOutBSimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        
        public CurrentOutBSimReadOnly_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, CurrentOutBSimReadOnly_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<CurrentOutBSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<CurrentOutBSimReadOnly_Item<T>> allValues) : 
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
                // The cast narrows back to the concrete item: null passes through, but a member of
                // any other IStandardComboMember<T> class throws InvalidCastException.
                base.ValueAsCombo = ((CurrentOutBSimReadOnly_Item<T>)(value));
            }
        }
        
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the base sequence item by item only to change the element type; order
                // is kept and nothing runs until the caller enumerates.
                foreach (CurrentOutBSimReadOnly_Item<T> item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
    
    /// <summary>
    /// The constructor fetches nothing; each getter asks the converter once, keyed by id and field
    /// name, and caches the answer.
    /// </summary>
    public class CurrentOutBSimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Field Definitions
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        
        string id;
        
        TextResources.ITextResourceManager textResourceManager;
        
        private string _Name;
        /// <summary>
        /// A separate flag, not a null test, marks the field as read, so a null or zero result is
        /// cached too.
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
        
        public CurrentOutBSimReadOnly_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
                    // The flag is set before Convert runs, so if Convert throws, later reads skip
                    // it and return null instead of retrying.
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
                    // Always read as int, whatever T is; the interface Value below turns it into
                    // T.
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
        
        /// <summary>
        /// Only the int fetch is cached; the conversion to T runs again on every read.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
            
        }
        #endregion
        #region implement IStandardComboMember.Name
        
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Turns the cached Name string into an ITextResource on each read; Help below
                // works the same way.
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
