#region Using

using System.Collections.Generic;
using Components.Contract;
using HMI.Core.ContractGeneration;
using TextResources;

#endregion

namespace MFC400S.ER2_0_2
{    
    /// <summary>
    /// Argument with typed StandardComboMember values.
    /// </summary>    
    public class ControlInputBSimfmtInfValid_ItemTypedArgument<T> : 
        HMI.Core.ComboTypedArgument
            <T, ControlInputBSimfmtInfValid_Item<T>>, HMI.Core.IComboTypedArgument
            <T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlInputBSimfmtInfValid_ItemTypedArgument&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="argument">
        /// The argument that contains the id of the current enum value.
        /// </param>
        /// <param name="textResourceManager">TextResource manager, used to resolve text resources.</param>
        /// <param name="toComboMember">Converts from a value of type <em>T</em> to one of the items.</param>
        /// <param name="fromComboMember">Converts from a value of one of the items to the type <em>T</em>.</param>
        /// <param name="allValues">Gets the list of the items.</param>
        public ControlInputBSimfmtInfValid_ItemTypedArgument(
            HMI.Core.IArgument argument,
            ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T, ControlInputBSimfmtInfValid_Item<T>>
                toComboMember,
            HMI.Core.TypedArgumentConversion<ControlInputBSimfmtInfValid_Item<T>, T>
                fromComboMember, IEnumerable<ControlInputBSimfmtInfValid_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Explicit interface implementation, so callers that see only
        /// IStandardComboMember&lt;T&gt; still reach the typed combo value held by the base class.
        /// </summary>
        IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, IStandardComboMember<T>>.
            ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }

            set
            {
                // The cast throws InvalidCastException for any IStandardComboMember<T> that is not
                // a ControlInputBSimfmtInfValid_Item<T>; null passes the cast unchanged.
                base.ValueAsCombo = (ControlInputBSimfmtInfValid_Item<T>)value;
            }
        }

        /// <summary>
        /// Re-yields the typed items one by one because IEnumerable of the concrete item type is
        /// exposed here as IEnumerable of the interface type.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, IStandardComboMember<T>>.
            AllValues
        {
            get
            {
                // Enumeration is deferred, so base.AllValues is read again on every pass rather
                // than once at construction.
                foreach (ControlInputBSimfmtInfValid_Item<T> item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
