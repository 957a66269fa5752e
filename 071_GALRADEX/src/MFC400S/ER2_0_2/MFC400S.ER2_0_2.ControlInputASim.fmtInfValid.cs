/*
 * Defines three fixed list values and a typed argument that offers them as combo-box choices. The
 * enum class builds each item on first read from EnumBase's values getter, EnumBase's text
 * resource manager and the item's own identifier string, and then keeps that item. All returns the
 * three items in order. The typed argument republishes the selected value and the value list under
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
    /// Template id: ControlInputASim.fmtInfValid
    /// Template name: Independent generated class implementation
    /// </summary>
    public class ControlInputASimfmtInfValid<T> : EnumBase
    {
        public ControlInputASimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager) { }

        /// <summary>Gets ControlInputASimtp_Valid_0.</summary>
        public ControlInputASimfmtInfValid_Item<T> ControlInputASimtp_Valid_0
        {
            get
            {
                // The null-coalescing assignment builds the item on the first read only, so later
                // reads return the same instance. The identifier passed here is the key the item
                // later uses to look up its fields.
                return this._ControlInputASimtp_Valid_0 ?? (this._ControlInputASimtp_Valid_0 = new ControlInputASimfmtInfValid_Item<T>(this.ValuesGetter, "ControlInputASimtp_Valid_0", this.TextResourceManager));
            }
        }
        /// <summary>
        /// Stays null until the getter first runs; because the field is public, setting it back to
        /// null makes the next read build a new item.
        /// </summary>
        public ControlInputASimfmtInfValid_Item<T> _ControlInputASimtp_Valid_0;

        /// <summary>Gets ControlInputASimtp_Valid_1.</summary>
        public ControlInputASimfmtInfValid_Item<T> ControlInputASimtp_Valid_1
        {
            get
            {
                return this._ControlInputASimtp_Valid_1 ?? (this._ControlInputASimtp_Valid_1 = new ControlInputASimfmtInfValid_Item<T>(this.ValuesGetter, "ControlInputASimtp_Valid_1", this.TextResourceManager));
            }
        }
        public ControlInputASimfmtInfValid_Item<T> _ControlInputASimtp_Valid_1;

        /// <summary>Gets ControlInputASimtp_Valid_2.</summary>
        public ControlInputASimfmtInfValid_Item<T> ControlInputASimtp_Valid_2
        {
            get
            {
                return this._ControlInputASimtp_Valid_2 ?? (this._ControlInputASimtp_Valid_2 = new ControlInputASimfmtInfValid_Item<T>(this.ValuesGetter, "ControlInputASimtp_Valid_2", this.TextResourceManager));
            }
        }
        public ControlInputASimfmtInfValid_Item<T> _ControlInputASimtp_Valid_2;

        /// <summary>Gets an enumeration of all values.</summary>
        public System.Collections.Generic.IEnumerable<ControlInputASimfmtInfValid_Item<T>> All
        {
            get
            {
                // Nothing is built until a caller enumerates. Each pass goes through the lazy
                // getters and yields the same three instances in the order 0, 1, 2.
                yield return this.ControlInputASimtp_Valid_0;
                yield return this.ControlInputASimtp_Valid_1;
                yield return this.ControlInputASimtp_Valid_2;
            }
        }
    }

    /// <summary>
    /// Creates a typed argument for items of ControlInputASimfmtInfValid.
    /// </summary>
    public class ControlInputASimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, ControlInputASimfmtInfValid_Item<T>>
        , IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public ControlInputASimfmtInfValid_ItemTypedArgument
        (
            IArgument argument
            , ITextResourceManager textResourceManager
            , TypedArgumentConversion<T, ControlInputASimfmtInfValid_Item<T>> toComboMember
            , TypedArgumentConversion<ControlInputASimfmtInfValid_Item<T>, T> fromComboMember
            , IEnumerable<ControlInputASimfmtInfValid_Item<T>> allValues
        )
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        { }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => base.ValueAsCombo;
            // The cast accepts only an instance of ControlInputASimfmtInfValid_Item<T> or null;
            // any other IStandardComboMember<T> implementation throws InvalidCastException.
            set => base.ValueAsCombo = (ControlInputASimfmtInfValid_Item<T>)value;
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the base items typed as the interface, walking the base sequence again
                // on each pass instead of copying it.
                foreach (var item in this.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
