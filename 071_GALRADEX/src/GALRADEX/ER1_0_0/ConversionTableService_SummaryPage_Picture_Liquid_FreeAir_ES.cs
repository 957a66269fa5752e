/*
 * Presents two neighbouring slots of a shared argument array as contract members: a legend
 * resolved against format entries, and a string conversion value. Both are created lazily, cached
 * in public fields and listed by ClassArguments in slot order.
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
    public class ConversionTableService_SummaryPage_Picture_Liquid_FreeAir_ES : ContractBase
    {
        public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend = null;
        /// <summary>
        /// Cached conversion wrapper. It stays null until first read through its property.
        /// </summary>
        public TypedArgument<string> _Conversion_SummaryPage_Picture_Liquid_FreeAir = null;

        /// <summary>
        /// Base index into Arguments. The legend occupies this slot and the conversion occupies the
        /// next, so an offset of 12 gives slots 12 and 13.
        /// </summary>
        public int Offset { get; }

        public ConversionTableService_SummaryPage_Picture_Liquid_FreeAir_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
        {
            var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", Environment, TextResourceManager);
            // Raw values map to the first entry whose Value compares equal through
            // EnumFieldConverter. A value with no match yields the default instead of throwing.
            // Entries map back to raw values through ConvertFrom.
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
            // Only the Value is copied into the already cached wrapper. If the getter has never
            // run, the field is still null.
            set => ((TypedArgument<int>)_SummaryPage_Picture_Legend).Value = ((TypedArgument<int>)value).Value;
        }

        private TypedArgument<T> CreateConversion_SummaryPage_Picture_Liquid_FreeAir<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        ///<summary>Service Contract</summary>
        public TypedArgument<string> Conversion_SummaryPage_Picture_Liquid_FreeAir
        {
            get => _Conversion_SummaryPage_Picture_Liquid_FreeAir ?? (_Conversion_SummaryPage_Picture_Liquid_FreeAir = CreateConversion_SummaryPage_Picture_Liquid_FreeAir<string>());
            // Relies on the backing field existing. It sets the Value instead of swapping the
            // wrapper.
            set => _Conversion_SummaryPage_Picture_Liquid_FreeAir.Value = value.Value;
        }


        /// <summary>
        /// Counts the two slots this contract consumes, and the parent uses steps of two between
        /// children.
        /// </summary>
        public int StructureLength => 2;

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Enumeration calls both getters, so it also creates any wrapper not yet built.
                yield return SummaryPage_Picture_Legend;
                yield return Conversion_SummaryPage_Picture_Liquid_FreeAir;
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
