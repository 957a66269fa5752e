/*
 * Groups nine nested structures that together take a 216-slot region starting at Offset. Each
 * nested structure is created on first access with the same arguments, environment and text
 * manager, and with its own start position. ClassArguments joins their arguments in layout order.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class QuickSetupService_SynchronizeParameters_ES : ContractBase
    {
        /// <summary>
        /// Base position of this block; every nested start below is Offset plus a fixed amount.
        /// </summary>
        public int Offset { get; }

        public QuickSetupService_SynchronizeParameters_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        // Nested structures
        public Struct_50000_ES _Struct_50000;
        /// <summary>
        /// Backing fields stay null until the matching property below is first read.
        /// </summary>
        public Struct_50200_ES _Struct_50200;
        public Struct_50400_ES _Struct_50400;
        public Struct_50600_ES _Struct_50600;
        public Struct_52000_ES _Struct_52000;
        public Struct_51000_ES _Struct_51000;
        public Struct_51064_ES _Struct_51064;
        public Struct_51128_ES _Struct_51128;
        public Struct_50700_ES _Struct_50700;

        /// <summary>
        /// Nested blocks sit back to back with widths 25, 14, 26, 22, 17, 32, 32, 32 and 16, which
        /// add up to 216; with Offset 100, for example, the 52000 block starts at 187 and the 50700
        /// block starts at 300. The layout order is not the numeric order: 52000 comes before
        /// 51000.
        /// </summary>
        public Struct_50000_ES Struct_50000 => _Struct_50000 ?? (_Struct_50000 = new Struct_50000_ES(Arguments, Environment, TextResourceManager, Offset));
        public Struct_50200_ES Struct_50200 => _Struct_50200 ?? (_Struct_50200 = new Struct_50200_ES(Arguments, Environment, TextResourceManager, Offset + 25));
        public Struct_50400_ES Struct_50400 => _Struct_50400 ?? (_Struct_50400 = new Struct_50400_ES(Arguments, Environment, TextResourceManager, Offset + 39));
        public Struct_50600_ES Struct_50600 => _Struct_50600 ?? (_Struct_50600 = new Struct_50600_ES(Arguments, Environment, TextResourceManager, Offset + 65));
        public Struct_52000_ES Struct_52000 => _Struct_52000 ?? (_Struct_52000 = new Struct_52000_ES(Arguments, Environment, TextResourceManager, Offset + 87));
        public Struct_51000_ES Struct_51000 => _Struct_51000 ?? (_Struct_51000 = new Struct_51000_ES(Arguments, Environment, TextResourceManager, Offset + 104));
        public Struct_51064_ES Struct_51064 => _Struct_51064 ?? (_Struct_51064 = new Struct_51064_ES(Arguments, Environment, TextResourceManager, Offset + 136));
        public Struct_51128_ES Struct_51128 => _Struct_51128 ?? (_Struct_51128 = new Struct_51128_ES(Arguments, Environment, TextResourceManager, Offset + 168));
        public Struct_50700_ES Struct_50700 => _Struct_50700 ?? (_Struct_50700 = new Struct_50700_ES(Arguments, Environment, TextResourceManager, Offset + 200));

        /// <summary>
        /// Fixed total size; the last block starts at 200, which leaves it 16 slots, so moving or
        /// resizing any nested block means updating this value and every later start.
        /// </summary>
        public int StructureLength => 216;

        /// <summary>
        /// Enumerating this creates every nested structure and yields their arguments in layout
        /// order; it is lazy, so nothing is built until enumeration begins.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                foreach (var arg in Struct_50000.ClassArguments) yield return arg;
                foreach (var arg in Struct_50200.ClassArguments) yield return arg;
                foreach (var arg in Struct_50400.ClassArguments) yield return arg;
                foreach (var arg in Struct_50600.ClassArguments) yield return arg;
                foreach (var arg in Struct_52000.ClassArguments) yield return arg;
                foreach (var arg in Struct_51000.ClassArguments) yield return arg;
                foreach (var arg in Struct_51064.ClassArguments) yield return arg;
                foreach (var arg in Struct_51128.ClassArguments) yield return arg;
                foreach (var arg in Struct_50700.ClassArguments) yield return arg;
            }
        }

        /// <summary>
        /// Yields nothing; this block adds no text resources of its own.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get { yield break; }
        }
    }
}
