/*
 * Exposes the heap adjustment page's two slots in an argument array as typed accessors. The
 * picture is a string at Offset, and the legend is an int at Offset + 1 mapped to localized combo
 * items. Each wrapper is created on first access and cached in a public field. ClassArguments
 * lists them in slot order, and StructureLength gives their count.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Linq;
using System;

namespace GALRADEX.ER1_0_0
{
    public class QuickSetupService_AdjustmentPage_Picture_Solid_Heap_ES : ContractBase
    {
        #region Construct

        public QuickSetupService_AdjustmentPage_Picture_Solid_Heap_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            // First slot index; with offset 2 the picture reads index 2 and the legend reads index
            // 3.
            Offset = offset;
        }

        #endregion Construct

        #region Runtime argument access

        public int Offset { get; }

        /// <summary>
        /// Element AdjustmentPage_Picture_Solid_Heap
        /// </summary>
        public HMI.Core.TypedArgument<string> _AdjustmentPage_Picture_Solid_Heap;

        private TypedArgument<T> CreateAdjustmentPage_Picture_Solid_Heap<T>() => new(Arguments[Offset], TextResourceManager);

        /// <summary>
        /// Element AdjustmentPage_Picture_Solid_Heap
        /// </summary>
        public HMI.Core.TypedArgument<string> AdjustmentPage_Picture_Solid_Heap { get => _AdjustmentPage_Picture_Solid_Heap ?? (_AdjustmentPage_Picture_Solid_Heap = CreateAdjustmentPage_Picture_Solid_Heap<string>()); set => AdjustmentPage_Picture_Solid_Heap.Value = value.Value; }

        /// <summary>
        /// Element AdjustmentPage_Picture_Legend
        /// </summary>
        public AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _AdjustmentPage_Picture_Legend;

        private AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateAdjustmentPage_Picture_Legend<T>()
        {
            var enumContainer = new AdjustmentPage_Picture_Legend_FormatInfo<T>("AdjustmentPage_Picture_Legend", Environment, TextResourceManager);

            return new AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager,
                new TypedArgumentConversion<T, AdjustmentPage_Picture_Legend_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<AdjustmentPage_Picture_Legend_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom((int)(object)(e.Value))),
                enumContainer.All);
        }

        /// <summary>
        /// Element AdjustmentPage_Picture_Legend
        /// </summary>
        public AdjustmentPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> AdjustmentPage_Picture_Legend { get => _AdjustmentPage_Picture_Legend ?? (_AdjustmentPage_Picture_Legend = CreateAdjustmentPage_Picture_Legend<int>()); set => AdjustmentPage_Picture_Legend.Value = value.Value; }

        #endregion Runtime argument access

        #region Structure

        /// <summary>
        /// Matches the two slots read.
        /// </summary>
        public int StructureLength { get { return 2; } }

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Enumeration reads each property and creates missing wrappers.
                yield return AdjustmentPage_Picture_Solid_Heap;
                yield return AdjustmentPage_Picture_Legend;
            }
        }

        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // No text resources; the sequence is empty.
                yield break;
            }
        }

        #endregion Structure
    }
}
