/*
 * Presents a five-slot block of a larger argument list as typed, named arguments, starting at the
 * index held in Offset. Each property builds its wrapper on first read from Arguments[Offset + k],
 * with k running from 0 to 4 in declaration order, and caches it. Four wrappers are combo
 * arguments backed by their own FormatInfo container, and one is a plain double. ClassArguments
 * yields the five wrappers in the same slot order, and StructureLength reports that count.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using TextResources;

namespace IFC400.ER0_0_1
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    public class LevelSimulation_ES : ContractBase
    {
        /// <summary>
        /// offset is the position of this block's first slot in arguments. No slot is read here;
        /// each one is read only when its property is first used.
        /// </summary>
        public LevelSimulation_ES(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// For example, with Offset 10 the block occupies Arguments[10] through Arguments[14].
        /// </summary>
        public int Offset { get; }

        public Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL;

        /// <summary>
        /// Builds the slot-0 combo argument. Both lambdas capture the container created here.
        /// To-member searches All for the first item whose int Value equals the raw value v under
        /// EnumFieldConverter&lt;T&gt;.Equality, and returns null if none matches. From-member
        /// converts the chosen item's int Value back to T. The first lambda parameter is ignored in
        /// both.
        /// </summary>
        private Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01906_28_SEO_PF_SIM_LEVEL_CTRL<T>()
        {
            var enumContainer = new Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo<T>("gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL", Environment, TextResourceManager);
            return new Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>>((_, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>, T>((_, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL
        {
            get
            {
                // Built once with T as int and reused afterwards, so the container captured by its
                // lambdas lives as long as this wrapper.
                return this._Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL ?? (this._Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL = this.CreateGdc_01906_28_SEO_PF_SIM_LEVEL_CTRL<int>());
            }

            set
            {
                // Copies only the Value of the given argument into the cached wrapper. The wrapper
                // object is not replaced, so references to it held elsewhere stay the same.
                this._Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL.Value = value.Value;
            }
        }

        public TypedArgument<double> _Gdc_01907_28_SEO_PF_SIM_LEVEL_VAL;

        /// <summary>
        /// Slot 1 needs no member list or conversions, only the raw argument and the text resource
        /// manager.
        /// </summary>
        private TypedArgument<T> CreateGdc_01907_28_SEO_PF_SIM_LEVEL_VAL<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        public TypedArgument<double> Gdc_01907_28_SEO_PF_SIM_LEVEL_VAL
        {
            get
            {
                // Typed as double, with the same create-once caching as the combo slots.
                return this._Gdc_01907_28_SEO_PF_SIM_LEVEL_VAL ?? (this._Gdc_01907_28_SEO_PF_SIM_LEVEL_VAL = this.CreateGdc_01907_28_SEO_PF_SIM_LEVEL_VAL<double>());
            }

            set
            {
                this._Gdc_01907_28_SEO_PF_SIM_LEVEL_VAL.Value = value.Value;
            }
        }

        public Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<int> _Gdc_04400_32_unit_percent;

        private Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<T> CreateGdc_04400_32_unit_percent<T>()
        {
            // Same construction as slot 0, applied to Arguments[Offset + 2] with the unit_percent
            // members. A raw value equal to neither member's Value makes the to-member lambda
            // return null.
            var enumContainer = new Gdc_04400_32_unit_percent_FormatInfo<T>("gdc_04400_32_unit_percent", Environment, TextResourceManager);
            return new Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_04400_32_unit_percent_FormatInfo_Item<T>>((_, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_04400_32_unit_percent_FormatInfo_Item<T>, T>((_, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<int> Gdc_04400_32_unit_percent
        {
            get
            {
                return this._Gdc_04400_32_unit_percent ?? (this._Gdc_04400_32_unit_percent = this.CreateGdc_04400_32_unit_percent<int>());
            }

            set
            {
                this._Gdc_04400_32_unit_percent.Value = value.Value;
            }
        }

        public LevelSimulationValid_FormatInfo_ItemTypedArgument<int> _LevelSimulationValid;

        private LevelSimulationValid_FormatInfo_ItemTypedArgument<T> CreateLevelSimulationValid<T>()
        {
            var enumContainer = new LevelSimulationValid_FormatInfo<T>("LevelSimulationValid", Environment, TextResourceManager);
            // Slot 3 uses the LevelSimulationValid members. The container name
            // "LevelSimulationValid" is passed to EnumBase along with the environment.
            return new LevelSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, LevelSimulationValid_FormatInfo_Item<T>>((_, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<LevelSimulationValid_FormatInfo_Item<T>, T>((_, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public LevelSimulationValid_FormatInfo_ItemTypedArgument<int> LevelSimulationValid
        {
            get
            {
                return this._LevelSimulationValid ?? (this._LevelSimulationValid = this.CreateLevelSimulationValid<int>());
            }

            set
            {
                this._LevelSimulationValid.Value = value.Value;
            }
        }

        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;

        private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
            // Slot 4 is the last one covered by StructureLength and is built the same way from the
            // SimulationReadOnlyFalse members.
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>((_, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T>((_, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get
            {
                return this._SimulationReadOnlyFalse ?? (this._SimulationReadOnlyFalse = this.CreateSimulationReadOnlyFalse<int>());
            }

            set
            {
                this._SimulationReadOnlyFalse.Value = value.Value;
            }
        }

        /// <summary>
        /// Matches the five slots, Offset + 0 through Offset + 4, read above and the five items
        /// that ClassArguments yields.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 5;
            }
        }

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reading each property here forces its wrapper to be created, so one full
                // enumeration touches all five slots of Arguments in order.
                yield return this.Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL;
                yield return this.Gdc_01907_28_SEO_PF_SIM_LEVEL_VAL;
                yield return this.Gdc_04400_32_unit_percent;
                yield return this.LevelSimulationValid;
                yield return this.SimulationReadOnlyFalse;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Yields an empty sequence, since this block supplies no text resources of its
                // own.
                yield break;
            }
        }
    }
}
