/*
 * Holds a three-entry generic enumeration whose entries are item objects created on first access,
 * each from the base class's ValuesGetter, the TextResourceManager and a fixed id string. All
 * lists the entries in index order 0, 1, 2. The typed argument class binds one IArgument to
 * conversion delegates between raw T values and these items, plus the list of allowed items. It
 * also exposes its current item and that list through the IComboTypedArgument interface over
 * IStandardComboMember<T>, so callers that only know that interface can read and set the value.
 */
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
        /// Each field stays null until its property is first read. Because the fields are public,
        /// assigning one from outside replaces the instance that the property returns from then on.
        /// </summary>
        public FreqOutDSimfmtInfEnabled_Item<T> _FreqOutDSimtp_Enable_0 = null;
        public FreqOutDSimfmtInfEnabled_Item<T> _FreqOutDSimtp_Enable_1 = null;
        public FreqOutDSimfmtInfEnabled_Item<T> _FreqOutDSimtp_Disable_2 = null;

        /// <summary>
        ///  Enable
        /// </summary>
        public FreqOutDSimfmtInfEnabled_Item<T> FreqOutDSimtp_Enable_0
        {
            get
            {
                // Creating the item only when the field is null means every later read returns the
                // same instance rather than a new one.
                if (_FreqOutDSimtp_Enable_0 == null)
                {
                    // The id is the property's own name, so each entry gets its own distinct id
                    // for the ValuesGetter lookups.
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
            get
            {
                // Yielding through the properties creates any entry not built yet. Each
                // enumeration of All yields the same three cached instances in the same order.
                yield return FreqOutDSimtp_Enable_0;
                yield return FreqOutDSimtp_Enable_1;
                yield return FreqOutDSimtp_Disable_2;
            }
        }
    }

    /// <summary>
    /// Conversion to typed argument
    /// </summary>
    public class FreqOutDSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, FreqOutDSimfmtInfEnabled_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {    
        public FreqOutDSimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FreqOutDSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<FreqOutDSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<FreqOutDSimfmtInfEnabled_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {}

        /// <summary>
        /// This explicit interface implementation lets interface callers work with the base
        /// ValueAsCombo through the IStandardComboMember&lt;T&gt; type.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // The cast throws InvalidCastException if the value passed is any other
                // IStandardComboMember<T> implementation, such as an item of a different
                // enumeration.
                this.ValueAsCombo = (FreqOutDSimfmtInfEnabled_Item<T>) value;
            }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // The base AllValues is read anew on each enumeration, and each item is passed
                // through as the interface type.
                foreach (var item in this.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
