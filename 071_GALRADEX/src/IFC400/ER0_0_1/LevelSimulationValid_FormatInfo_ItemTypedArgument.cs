/*
 * Binds one IArgument to the LevelSimulationValid members as a combo argument. The conversions
 * between raw values and items are supplied at construction and applied by ComboTypedArgument. The
 * explicit interface members let callers get, set and list the choices as IStandardComboMember<T>
 * without knowing the concrete item class.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    public class LevelSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, LevelSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public LevelSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, LevelSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<LevelSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<LevelSimulationValid_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }

            set
            {
                // A combo member of any other class makes this cast throw InvalidCastException,
                // while null passes through to base.
                base.ValueAsCombo = (LevelSimulationValid_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-walks base.AllValues on every enumeration and hands each item back as the
                // interface type, without copying it.
                foreach (var item in base.AllValues)
                {
                    yield return (IStandardComboMember<T>)item;
                }
            }
        }
    }
}
