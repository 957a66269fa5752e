/*
 * Exposes two adjacent entries of a shared argument array as typed members: a legend value matched
 * against a list of format entries, and a string conversion value. Each wrapper is built on first
 * get and cached in a public field. ClassArguments hands both out in slot order.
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
    public class ConversionTableService_SummaryPage_Picture_Liquid_ES : ContractBase
    {
        /// <summary>
        /// Cached legend wrapper. It stays null until the SummaryPage_Picture_Legend getter first
        /// runs.
        /// </summary>
        public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend = null;
        public TypedArgument<string> _Conversion_SummaryPage_Picture_Liquid = null;

        /// <summary>
        /// First of the two argument slots. The legend reads Arguments[Offset] and the conversion
        /// reads Arguments[Offset + 1], so an offset of 6 uses slots 6 and 7.
        /// </summary>
        public int Offset { get; }

        public ConversionTableService_SummaryPage_Picture_Liquid_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
        {
            var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", Environment, TextResourceManager);
            // The first delegate returns the first entry whose Value matches the raw value under
            // EnumFieldConverter equality, or the default when no entry does. The second delegate
            // converts an entry's Value back through ConvertFrom. The container is built once,
            // because the result is cached.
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
            // Copies only the Value into the existing wrapper, so the getter must already have
            // created the field.
            set => ((TypedArgument<int>)_SummaryPage_Picture_Legend).Value = ((TypedArgument<int>)value).Value;
        }

        private TypedArgument<T> CreateConversion_SummaryPage_Picture_Liquid<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        ///<summary>Service Contract</summary>
        public TypedArgument<string> Conversion_SummaryPage_Picture_Liquid
        {
            get => _Conversion_SummaryPage_Picture_Liquid ?? (_Conversion_SummaryPage_Picture_Liquid = CreateConversion_SummaryPage_Picture_Liquid<string>());
            // Writes into the cached wrapper rather than replacing it, which again needs a prior
            // get.
            set => _Conversion_SummaryPage_Picture_Liquid.Value = value.Value;
        }


        /// <summary>
        /// Two, for the slots Offset and Offset + 1.
        /// </summary>
        public int StructureLength => 2;

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reading each property here forces its lazy creation, so enumeration builds any
                // wrapper that is still missing.
                yield return SummaryPage_Picture_Legend;
                yield return Conversion_SummaryPage_Picture_Liquid;
            }
        }


        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }

}
