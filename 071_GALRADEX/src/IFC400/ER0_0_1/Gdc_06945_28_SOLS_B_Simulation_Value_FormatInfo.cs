/*
 * Defines a two-member enum-like container and a typed combo argument that exposes those members.
 * Each member is created on first read from the inherited ValuesGetter, using a fixed lowercase id
 * and the text resource manager, and is then cached. All yields the members in a fixed order. The
 * argument class passes everything to ComboTypedArgument and also implements the
 * IStandardComboMember<T> view of the same interface, casting on writes and re-yielding on reads.
 */
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;
using G = Components;

namespace IFC400.ER0_0_1
{
    public class Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing fields stay null until the matching property is first read. They are public, so
        /// an instance assigned from outside is returned by the getter instead of a newly built
        /// one.
        /// </summary>
        public Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T> _Gdc_42754_36_0_Text;
        public Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T> _Gdc_42754_36_1_Text;
        public Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) 
            : base(name, environment, textResourceManager)
        {

        }

        public Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T> Gdc_42754_36_0_Text
        {
            get
            {
                // The ?? with assignment builds the item only on the first read and returns the
                // cached instance after that. The id string passed here is the key the item uses
                // to look up its fields.
                return _Gdc_42754_36_0_Text ?? (_Gdc_42754_36_0_Text = new Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T>(ValuesGetter, "gdc_42754_36_0_Text", TextResourceManager));
            }
        }

        public Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T> Gdc_42754_36_1_Text
        {
            get
            {
                return _Gdc_42754_36_1_Text ?? (_Gdc_42754_36_1_Text = new Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T>(ValuesGetter, "gdc_42754_36_1_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields item 0 and then item 1 on every enumeration. Because it goes through the lazy
        /// getters, every pass returns the same cached instances.
        /// </summary>
        public IEnumerable<Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_42754_36_0_Text;
                yield return Gdc_42754_36_1_Text;
            }
        }
    }

    public class Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// The getter upcasts the base combo value. The setter casts back to this file's item type,
        /// so a member of any other IStandardComboMember&lt;T&gt; type throws InvalidCastException,
        /// while null passes the cast.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                base.ValueAsCombo = (Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T>)value;
            }
        }

        /// <summary>
        /// Re-yields each base AllValues element as the interface type. The enumeration is deferred
        /// and follows the base sequence on every pass.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
    }
}
