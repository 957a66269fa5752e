/*
 * Applies the same lazy pattern to a set of two list values. The enum class builds and caches two
 * items keyed by their identifier strings, and All yields them in order. The typed argument class
 * wraps a sequence of these items so that a combo control can read and set the value through
 * IStandardComboMember<T>.
 */
namespace MFC400S.ER2_0_2
{
    using System.Collections.Generic;
    using HMI.Core;
    using Components.Contract;
    using TextResources;
    using HMI.Core.ContractGeneration;

    /// <summary>
    /// Template id: ControlInputASim.fmtInfValidReadOnly
    /// Template name: Independent generated class implementation
    /// </summary>
    public class ControlInputASimReadOnly<T> : EnumBase
    {
        /// <summary>
        /// Construction only passes through to EnumBase, and no item exists until one of the
        /// getters or All is read.
        /// </summary>
        public ControlInputASimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager) { }
        /// <summary>Gets ControlInputASimtp_SimVarReadOnly_0.</summary>
        public ControlInputASimReadOnly_Item<T> ControlInputASimtp_SimVarReadOnly_0
        {
            get
            {
                // Built on the first read and cached; the string
                // ControlInputASimtp_SimVarReadOnly_0 is the identifier this item later sends with
                // each field lookup.
                return this._ControlInputASimtp_SimVarReadOnly_0 ?? (this._ControlInputASimtp_SimVarReadOnly_0 = new ControlInputASimReadOnly_Item<T>(this.ValuesGetter, "ControlInputASimtp_SimVarReadOnly_0", this.TextResourceManager));
            }
        }
        public ControlInputASimReadOnly_Item<T> _ControlInputASimtp_SimVarReadOnly_0;

        /// <summary>Gets ControlInputASimtp_SimVarReadOnly_1.</summary>
        public ControlInputASimReadOnly_Item<T> ControlInputASimtp_SimVarReadOnly_1
        {
            get
            {
                return this._ControlInputASimtp_SimVarReadOnly_1 ?? (this._ControlInputASimtp_SimVarReadOnly_1 = new ControlInputASimReadOnly_Item<T>(this.ValuesGetter, "ControlInputASimtp_SimVarReadOnly_1", this.TextResourceManager));
            }
        }
        public ControlInputASimReadOnly_Item<T> _ControlInputASimtp_SimVarReadOnly_1;

        /// <summary>Gets an enumeration of all values.</summary>
        public System.Collections.Generic.IEnumerable<ControlInputASimReadOnly_Item<T>> All
        {
            get
            {
                // Yields exactly two items, _0 then _1, creating either one on demand if it has
                // not been read yet.
                yield return this.ControlInputASimtp_SimVarReadOnly_0;
                yield return this.ControlInputASimtp_SimVarReadOnly_1;
            }
        }
    }

    /// <summary>
    /// Creates a typed argument for items of ControlInputASimReadOnly.
    /// </summary>
    public class ControlInputASimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, ControlInputASimReadOnly_Item<T>>
        , IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public ControlInputASimReadOnly_ItemTypedArgument
        (
            IArgument argument
            , ITextResourceManager textResourceManager
            , TypedArgumentConversion<T, ControlInputASimReadOnly_Item<T>> toComboMember
            , TypedArgumentConversion<ControlInputASimReadOnly_Item<T>, T> fromComboMember
            , IEnumerable<ControlInputASimReadOnly_Item<T>> allValues
        )
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        { }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => base.ValueAsCombo;
            // Setting through the interface casts to ControlInputASimReadOnly_Item<T>. Null passes
            // the cast, and any other member type throws InvalidCastException.
            set => base.ValueAsCombo = (ControlInputASimReadOnly_Item<T>)value;
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Each enumeration walks the base AllValues again, so no list is built or kept
                // here.
                foreach (var item in this.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
