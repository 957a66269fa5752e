/*
 * Adapts the generic combo argument to the IStandardComboMember interface, so code that knows only
 * that interface can read, set and list the mass-unit entries. All conversion and storage stay in
 * the ComboTypedArgument base, and the constructor passes its parts straight through.
 */
namespace IFC400.ER0_0_1 {
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using TextResources;

    public class Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> {

        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
        }

        #region IComboTypedArgument<T,IStandardComboMember<T>> Members

        IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
            get {
                return this.ValueAsCombo;
            }
            set {
                // Because of this cast, only an item of this list's own type, or null, can be
                // assigned. Any other IStandardComboMember throws InvalidCastException.
                this.ValueAsCombo = (Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>)value;
            }
        }
        IEnumerable<IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get {
                // Enumerates the base AllValues afresh on each read and yields the same items,
                // typed as the interface.
                foreach (var combo in this.AllValues) {
                    yield return combo;
                }
            }
        }
        #endregion
    }
}
