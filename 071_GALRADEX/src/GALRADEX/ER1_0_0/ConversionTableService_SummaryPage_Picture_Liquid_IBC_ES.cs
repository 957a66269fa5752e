/*
 * Binds two consecutive slots of a shared argument array to typed members: a legend value looked
 * up among format entries, and a string conversion value. Each member is created on first access
 * and kept in a public field. ClassArguments returns them in the order of their slots.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using TextResources;

namespace GALRADEX.ER1_0_0
{

    ///<summary>Composite class of truncated contracts.</summary>
    public class ConversionTableService_SummaryPage_Picture_Liquid_IBC_ES : ContractBase
    {
        public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend = null;
        /// <summary>
        /// Cached conversion-table wrapper. It stays null until the property getter creates it.
        /// </summary>
        public TypedArgument<string> _ConversionTable_SummaryPage_Picture_Liquid_IBC = null;

        /// <summary>
        /// Starting slot. The legend reads Arguments[Offset] and the conversion table reads
        /// Arguments[Offset + 1], so offset 0 means slots 0 and 1.
        /// </summary>
        public int Offset { get; }

        public ConversionTableService_SummaryPage_Picture_Liquid_IBC_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
        {
            var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", Environment, TextResourceManager);
            // The lookup delegate picks the first entry whose Value equals the raw value by
            // EnumFieldConverter rules, and falls back to the default when none matches. The
            // reverse delegate converts an entry's Value with ConvertFrom.
            return new SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset],
                TextResourceManager,
                (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)),
                (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
                enumContainer.All
            );
        }

        ///<summary>Service Contract</summary>
        public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> SummaryPage_Picture_Legend
        {
            get => _SummaryPage_Picture_Legend ?? (_SummaryPage_Picture_Legend = CreateSummaryPage_Picture_Legend<int>());
            // Assigns the Value into the existing wrapper, so a get must come first to create it.
            set => ((TypedArgument<int>)_SummaryPage_Picture_Legend).Value = ((TypedArgument<int>)value).Value;
        }

        private TypedArgument<T> CreateConversionTable_SummaryPage_Picture_Liquid_IBC<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        ///<summary>Service Contract</summary>
        public TypedArgument<string> ConversionTable_SummaryPage_Picture_Liquid_IBC
        {
            get => _ConversionTable_SummaryPage_Picture_Liquid_IBC ?? (_ConversionTable_SummaryPage_Picture_Liquid_IBC = CreateConversionTable_SummaryPage_Picture_Liquid_IBC<string>());
            // Copies the Value into the cached wrapper, which must already have been created by
            // the getter.
            set => _ConversionTable_SummaryPage_Picture_Liquid_IBC.Value = value.Value;
        }


        public int StructureLength => 2;

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Yields the legend first, which matches its lower slot index.
                yield return SummaryPage_Picture_Legend;
                yield return ConversionTable_SummaryPage_Picture_Liquid_IBC;
            }
        }


        /// <summary>
        /// Yields nothing, so this contract adds no text resources.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }

}
