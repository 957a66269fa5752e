/*
 * Groups eight picture contracts over one shared argument array, and gives each a starting slot
 * two higher than the last. Each child is constructed on first access with the same arguments,
 * environment and text resource manager, and is cached in a public field. ClassArguments flattens
 * the children's arguments in ascending offset order. StructureLength reports the span this group
 * covers, so an enclosing contract can place the next block after it.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Dynamic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    ///<summary>Composite class of truncated contracts.</summary>
    public class ConversionTableService_SummaryPage_Pictures_ES : ContractBase
    {
        /// <summary>
        /// Cached child contracts. Each one stays null until its property is first read.
        /// </summary>
        public ConversionTableService_SummaryPage_Picture_Liquid_IBC_ES _ConversionTableService_SummaryPage_Picture_Liquid_IBC = null;
        public ConversionTableService_SummaryPage_Picture_Liquid_ES _ConversionTableService_SummaryPage_Picture_Liquid = null;
        public ConversionTableService_SummaryPage_Picture_Solid_ES _ConversionTableService_SummaryPage_Picture_Solid = null;
        public ConversionTableService_SummaryPage_Picture_Liquid_FreeAir_ES _ConversionTableService_SummaryPage_Picture_Liquid_FreeAir = null;
        public ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES _ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel = null;
        public ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES _ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt = null;
        public ConversionTableService_SummaryPage_Picture_Solid_Crusher_ES _ConversionTableService_SummaryPage_Picture_Solid_Crusher = null;
        public ConversionTableService_SummaryPage_Picture_Solid_Heap_ES _ConversionTableService_SummaryPage_Picture_Solid_Heap = null;

        /// <summary>
        /// Base slot for the group. The children start at Offset, Offset + 2, and so on up to
        /// Offset + 14. For an offset of 4, the Liquid_IBC child reads slots 4 and 5, the Liquid
        /// child starts at 6, and the Solid_Heap child starts at 18.
        /// </summary>
        public int Offset { get; }

        public ConversionTableService_SummaryPage_Pictures_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        ///<summary>Service Contract</summary>
        public ConversionTableService_SummaryPage_Picture_Liquid_IBC_ES ConversionTableService_SummaryPage_Picture_Liquid_IBC => _ConversionTableService_SummaryPage_Picture_Liquid_IBC ?? (_ConversionTableService_SummaryPage_Picture_Liquid_IBC = new ConversionTableService_SummaryPage_Picture_Liquid_IBC_ES(Arguments, Environment, TextResourceManager, Offset));

        ///<summary>Service Contract</summary>
        public ConversionTableService_SummaryPage_Picture_Liquid_ES ConversionTableService_SummaryPage_Picture_Liquid => _ConversionTableService_SummaryPage_Picture_Liquid ?? (_ConversionTableService_SummaryPage_Picture_Liquid = new ConversionTableService_SummaryPage_Picture_Liquid_ES(Arguments, Environment, TextResourceManager, Offset + 2));

        ///<summary>Service Contract</summary>
        public ConversionTableService_SummaryPage_Picture_Solid_ES ConversionTableService_SummaryPage_Picture_Solid => _ConversionTableService_SummaryPage_Picture_Solid ?? (_ConversionTableService_SummaryPage_Picture_Solid = new ConversionTableService_SummaryPage_Picture_Solid_ES(Arguments, Environment, TextResourceManager, Offset + 4));

        ///<summary>Service Contract</summary>
        public ConversionTableService_SummaryPage_Picture_Liquid_FreeAir_ES ConversionTableService_SummaryPage_Picture_Liquid_FreeAir => _ConversionTableService_SummaryPage_Picture_Liquid_FreeAir ?? (_ConversionTableService_SummaryPage_Picture_Liquid_FreeAir = new ConversionTableService_SummaryPage_Picture_Liquid_FreeAir_ES(Arguments, Environment, TextResourceManager, Offset + 6));

        ///<summary>Service Contract</summary>
        public ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel => _ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel ?? (_ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel = new ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES(Arguments, Environment, TextResourceManager, Offset + 8));

        ///<summary>Service Contract</summary>
        public ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt => _ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt ?? (_ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt = new ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES(Arguments, Environment, TextResourceManager, Offset + 10));

        ///<summary>Service Contract</summary>
        public ConversionTableService_SummaryPage_Picture_Solid_Crusher_ES ConversionTableService_SummaryPage_Picture_Solid_Crusher => _ConversionTableService_SummaryPage_Picture_Solid_Crusher ?? (_ConversionTableService_SummaryPage_Picture_Solid_Crusher = new ConversionTableService_SummaryPage_Picture_Solid_Crusher_ES(Arguments, Environment, TextResourceManager, Offset + 12));

        ///<summary>Service Contract</summary>
        public ConversionTableService_SummaryPage_Picture_Solid_Heap_ES ConversionTableService_SummaryPage_Picture_Solid_Heap => _ConversionTableService_SummaryPage_Picture_Solid_Heap ?? (_ConversionTableService_SummaryPage_Picture_Solid_Heap = new ConversionTableService_SummaryPage_Picture_Solid_Heap_ES(Arguments, Environment, TextResourceManager, Offset + 14));


        /// <summary>
        /// Sixteen slots: the last child starts at Offset + 14, and the children are placed two
        /// slots apart.
        /// </summary>
        public int StructureLength => 16;

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reading each child property creates that child if needed. The loops visit the
                // children in the same order as their offsets, so the combined sequence follows
                // slot order.
                foreach (var a in ConversionTableService_SummaryPage_Picture_Liquid_IBC.ClassArguments)
                    yield return a;
                foreach (var a in ConversionTableService_SummaryPage_Picture_Liquid.ClassArguments)
                    yield return a;
                foreach (var a in ConversionTableService_SummaryPage_Picture_Solid.ClassArguments)
                    yield return a;
                foreach (var a in ConversionTableService_SummaryPage_Picture_Liquid_FreeAir.ClassArguments)
                    yield return a;
                foreach (var a in ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel.ClassArguments)
                    yield return a;
                foreach (var a in ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt.ClassArguments)
                    yield return a;
                foreach (var a in ConversionTableService_SummaryPage_Picture_Solid_Crusher.ClassArguments)
                    yield return a;
                // The Solid_Heap child comes last because it holds the highest offset, Offset +
                // 14.
                foreach (var a in ConversionTableService_SummaryPage_Picture_Solid_Heap.ClassArguments)
                    yield return a;
            }
        }


        /// <summary>
        /// Yields nothing. Any text resources the children hold are not collected here.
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
