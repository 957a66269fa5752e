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
    public class StatusOutputDSimfmtInfEnabled_ItemTypedArgument<T> : 
        HMI.Core.ComboTypedArgument
            <T, StatusOutputDSimfmtInfEnabled_Item<T>>, HMI.Core.IComboTypedArgument
            <T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusOutputDSimfmtInfEnabled_ItemTypedArgument&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="argument">
        /// The argument that contains the id of the current enum value.
        /// </param>
        /// <param name="textResourceManager">TextResource manager, used to resolve text resources.</param>
        /// <param name="toComboMember">Converts from a value of type <em>T</em> to one of the items.</param>
        /// <param name="fromComboMember">Converts from a value of one of the items to the type <em>T</em>.</param>
        /// <param name="allValues">Gets the list of the items.</param>
        public StatusOutputDSimfmtInfEnabled_ItemTypedArgument(
            HMI.Core.IArgument argument,
            ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T, StatusOutputDSimfmtInfEnabled_Item<T>>
                toComboMember,
            HMI.Core.TypedArgumentConversion<StatusOutputDSimfmtInfEnabled_Item<T>, T>
                fromComboMember, IEnumerable<StatusOutputDSimfmtInfEnabled_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the typed base combo value.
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
                // Any IStandardComboMember<T> that is not a StatusOutputDSimfmtInfEnabled_Item<T>
                // makes this cast throw.
                base.ValueAsCombo = (StatusOutputDSimfmtInfEnabled_Item<T>)value;
            }
        }

        IEnumerable<IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, IStandardComboMember<T>>.
            AllValues
        {
            get
            {
                // Re-yields the typed items as the interface type, lazily, on each enumeration.
                foreach (StatusOutputDSimfmtInfEnabled_Item<T> item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
