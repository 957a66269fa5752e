/*
 * Maps two adjacent slots of a shared argument array onto contract members: a legend matched
 * against a set of format entries, and a string conversion-table value. The members are built
 * lazily and cached in public fields. ClassArguments yields them in slot order.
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
    public class ConversionTableService_SummaryPage_Picture_Solid_ES : ContractBase
    {
        /// <summary>
        /// Cached legend wrapper, filled by the first call to its getter.
        /// </summary>
        public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend = null;
        public TypedArgument<string> _ConversionTable_SummaryPage_Picture_Solid = null;

        /// <summary>
        /// Index of the legend slot. The conversion table sits at Offset + 1, so offset 4 uses
        /// slots 4 and 5.
        /// </summary>
        public int Offset { get; }

        public ConversionTableService_SummaryPage_Picture_Solid_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
        {
            var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", Environment, TextResourceManager);
            // Lookup returns the first entry whose Value matches under EnumFieldConverter
            // equality, or the default if none matches. The reverse mapping passes the entry's
            // Value through ConvertFrom.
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
            // Copies the incoming Value into the cached wrapper, which a previous get must have
            // created.
            set => ((TypedArgument<int>)_SummaryPage_Picture_Legend).Value = ((TypedArgument<int>)value).Value;
        }

        private TypedArgument<T> CreateConversionTable_SummaryPage_Picture_Solid<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        ///<summary>Service Contract</summary>
        public TypedArgument<string> ConversionTable_SummaryPage_Picture_Solid
        {
            // The first read wraps Arguments[Offset + 1] as a string argument, and later reads
            // return the same instance.
            get => _ConversionTable_SummaryPage_Picture_Solid ?? (_ConversionTable_SummaryPage_Picture_Solid = CreateConversionTable_SummaryPage_Picture_Solid<string>());
            set => _ConversionTable_SummaryPage_Picture_Solid.Value = value.Value;
        }


        /// <summary>
        /// Two slots, one per member.
        /// </summary>
        public int StructureLength => 2;

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Enumerating here triggers creation of both wrappers if they are missing.
                yield return SummaryPage_Picture_Legend;
                yield return ConversionTable_SummaryPage_Picture_Solid;
            }
        }


        /// <summary>
        /// An empty sequence, so no text resources come from this contract.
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
