/*
 * Provides the choice list for the simulation "enabled" setting. The container class creates two
 * items on demand. Each item reads its fields through the base class's ValuesGetter under its own
 * id, and All returns both items in a fixed order. The typed argument class wraps one IArgument as
 * a combo selection over those items. Its generic IComboTypedArgument members forward to the
 * strongly typed members of its ComboTypedArgument base. CreateVarSimEnable in
 * CurrentOutASim_struct builds the container under "CurrentOutASimEnabled" and passes All as both
 * the choice list and the lookup table for raw values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;

namespace MFC400S.ER2_0_2
{
    #region << - Enum zu Struct conversion - >>
    #region Enum
    
    /// <summary>
    /// Converter class for CurrentOutASimfmtInfEnabled
    /// </summary>
    public class CurrentOutASimfmtInfEnabled<T> : EnumBase, TextResources.ILocalizable
    {
        
        #region << private fields >>
        
        /// <summary>
        /// Cached item for the first choice. It stays null until the matching property is first
        /// read, and later reads return this same instance.
        /// </summary>
        public CurrentOutASimfmtInfEnabled_Item<T> _CurrentOutASimtp_Enabled_0;


        public CurrentOutASimfmtInfEnabled_Item<T> _CurrentOutASimtp_Enabled_1;
        #endregion
        #region << constructors >>
        
        public CurrentOutASimfmtInfEnabled(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }
        #endregion
        #region << properties >>
        
        /// <summary>
        /// HMI.Core.ContractGeneration.EnumFieldConverter{int}.Convert.Invoke(enumDataGetter, "CurrentOutASimtp_Enabled_0", "Value")
        /// </summary>
        public global::MFC400S.ER2_0_2.CurrentOutASimfmtInfEnabled_Item<T> CurrentOutASimtp_Enabled_0
        {
            get
            {
                // The first read creates the item from the base ValuesGetter with the id
                // "CurrentOutASimtp_Enabled_0". Every later read returns the cached object, so all
                // callers compare and display one instance.
                return this._CurrentOutASimtp_Enabled_0 ??
                    (this._CurrentOutASimtp_Enabled_0 = new global::MFC400S.ER2_0_2.CurrentOutASimfmtInfEnabled_Item<T>(this.ValuesGetter, "CurrentOutASimtp_Enabled_0", this.TextResourceManager));
            }
        }
        

        /// <summary>
        /// HMI.Core.ContractGeneration.EnumFieldConverter{int}.Convert.Invoke(enumDataGetter, "CurrentOutASimtp_Enabled_1", "Value")
        /// </summary>
        public global::MFC400S.ER2_0_2.CurrentOutASimfmtInfEnabled_Item<T> CurrentOutASimtp_Enabled_1
        {
            get
            {
                return this._CurrentOutASimtp_Enabled_1 ??
                    (this._CurrentOutASimtp_Enabled_1 = new global::MFC400S.ER2_0_2.CurrentOutASimfmtInfEnabled_Item<T>(this.ValuesGetter, "CurrentOutASimtp_Enabled_1", this.TextResourceManager));
            }
        }        
        
        /// <summary>
        /// All values
        /// </summary>
        public IEnumerable<global::MFC400S.ER2_0_2.CurrentOutASimfmtInfEnabled_Item<T>> All
        {
            get
            {   
                // Yields lazily through the getters, so the first enumeration creates both items.
                // The order matters because callers look items up with FirstOrDefault: if two
                // items share a Value, the first one wins.
                yield return CurrentOutASimtp_Enabled_0;

                yield return CurrentOutASimtp_Enabled_1;
            }
        }
        #endregion
    }
    #region Generic TypedArgument
    
    /// <summary>
    /// Typed Converting class for CurrentOutASimfmtInfEnabled
    /// </summary>
    public class CurrentOutASimfmtInfEnabled_ItemTypedArgument<T> :
                HMI.Core.ComboTypedArgument<
                    T,
                    global::MFC400S.ER2_0_2.CurrentOutASimfmtInfEnabled_Item<T>>,
                HMI.Core.IComboTypedArgument<
                    T,
                    global::HMI.Core.ContractGeneration.IStandardComboMember<T>>,
                HMI.Core.IArgument
    {
    
        /// <summary>
        /// Constructor of argument class for CurrentOutASimfmtInfEnabled
        /// </summary>
        public CurrentOutASimfmtInfEnabled_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T, global::MFC400S.ER2_0_2.CurrentOutASimfmtInfEnabled_Item<T>> toComboMember,
            HMI.Core.TypedArgumentConversion<CurrentOutASimfmtInfEnabled_Item<T>, T> fromComboMember,
            IEnumerable<CurrentOutASimfmtInfEnabled_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// This is an explicit interface implementation. The getter upcasts the base's typed
        /// selection. The setter casts back to the concrete item type, so a combo member of any
        /// other class throws InvalidCastException, while null passes through the cast.
        /// </summary>
        global::HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                this.ValueAsCombo = (CurrentOutASimfmtInfEnabled_Item<T>)value;
            }
        }

        /// <summary>
        /// Re-yields each item from the typed AllValues as the interface type. Nothing is cached:
        /// every enumeration reads the base AllValues again.
        /// </summary>
        IEnumerable<global::HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (CurrentOutASimfmtInfEnabled_Item<T> item in this.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
    #endregion
    #endregion
    #endregion << - Enum zu Struct conversion - >>
}
