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
    public class ControlInputBSimReadOnly_ItemTypedArgument<T> : 
        HMI.Core.ComboTypedArgument
            <T, ControlInputBSimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument
            <T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControlInputBSimReadOnly_ItemTypedArgument&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="argument">
        /// The argument that contains the id of the current enum value.
        /// </param>
        /// <param name="textResourceManager">TextResource manager, used to resolve text resources.</param>
        /// <param name="toComboMember">Converts from a value of type <em>T</em> to one of the items.</param>
        /// <param name="fromComboMember">Converts from a value of one of the items to the type <em>T</em>.</param>
        /// <param name="allValues">Gets the list of the items.</param>
        public ControlInputBSimReadOnly_ItemTypedArgument(
            HMI.Core.IArgument argument,
            ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T, ControlInputBSimReadOnly_Item<T>>
                toComboMember,
            HMI.Core.TypedArgumentConversion<ControlInputBSimReadOnly_Item<T>, T>
                fromComboMember, IEnumerable<ControlInputBSimReadOnly_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Explicit interface implementation over the typed base value, so the item can be used
        /// through IStandardComboMember&lt;T&gt;.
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
                // Any member that is not a ControlInputBSimReadOnly_Item<T> makes this cast throw
                // InvalidCastException.
                base.ValueAsCombo = (ControlInputBSimReadOnly_Item<T>)value;
            }
        }

        /// <summary>
        /// Yields each typed item as IStandardComboMember&lt;T&gt;; base.AllValues is enumerated
        /// again on every pass.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, IStandardComboMember<T>>.
            AllValues
        {
            get
            {
                foreach (ControlInputBSimReadOnly_Item<T> item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
