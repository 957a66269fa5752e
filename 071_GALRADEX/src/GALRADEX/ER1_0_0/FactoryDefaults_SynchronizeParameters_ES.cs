/*
 * Groups five struct blocks over consecutive argument slots, starting at Offset, Offset+25,
 * Offset+39, Offset+65 and Offset+87. The starts are 25, 14, 26 and 22 slots apart, leaving 17
 * slots from the last start to the end of the 104 given by StructureLength. Each block is created
 * on first access and cached. ClassArguments concatenates the blocks' arguments in that order.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using System;
using System.Collections.Generic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class FactoryDefaults_SynchronizeParameters_ES: ContractBase
    {
        /// <summary>
        /// Cache fields; each is null until its property getter first runs.
        /// </summary>
        public Struct_50000_ES _Struct_50000;
        public Struct_50200_ES _Struct_50200;
        public Struct_50400_ES _Struct_50400;
        public Struct_50600_ES _Struct_50600;
        public Struct_52000_ES _Struct_52000;

        public int Offset { get; }

        public FactoryDefaults_SynchronizeParameters_ES(IArgument [] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset): 
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        public Struct_50000_ES Struct_50000
        {
            get 
            {
                // With an Offset of 2, as FactoryDefaultsService passes, this block starts at slot
                // 2 and the last block starts at slot 89.
                return _Struct_50000 ?? (_Struct_50000 = new Struct_50000_ES(Arguments, Environment, TextResourceManager, Offset));
            }
        }
        public Struct_50200_ES Struct_50200
        {
            get 
            {
                return _Struct_50200 ?? (_Struct_50200 = new Struct_50200_ES(Arguments, Environment, TextResourceManager, Offset+25));
            }
        }
        public Struct_50400_ES Struct_50400
        {
            get 
            {
                return _Struct_50400 ?? (_Struct_50400 = new Struct_50400_ES(Arguments, Environment, TextResourceManager, Offset+39));
            }
        }
        public Struct_50600_ES Struct_50600
        {
            get 
            {
                return _Struct_50600 ?? (_Struct_50600 = new Struct_50600_ES(Arguments, Environment, TextResourceManager, Offset+65));
            }
        }
        public Struct_52000_ES Struct_52000
        {
            get 
            {
                return _Struct_52000 ?? (_Struct_52000 = new Struct_52000_ES(Arguments, Environment, TextResourceManager, Offset+87));
            }
        }
        /// <summary>
        /// Distance from Offset to the end of the last block; changing any start offset above must
        /// keep this consistent.
        /// </summary>
        public int StructureLength => 104;

        /// <summary>
        /// Reading this builds any blocks not yet created, and yields all arguments in ascending
        /// start order.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get 
            {
                foreach(var ifContent in Struct_50000.ClassArguments)
                {
                    yield return ifContent;
                }
                foreach(var ifContent in Struct_50200.ClassArguments)
                {
                    yield return ifContent;
                }
                foreach(var ifContent in Struct_50400.ClassArguments)
                {
                    yield return ifContent;
                }
                foreach(var ifContent in Struct_50600.ClassArguments)
                {
                    yield return ifContent;
                }
                foreach(var ifContent in Struct_52000.ClassArguments)
                {
                    yield return ifContent;
                }
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get 
            {
                // Empty sequence; the group contributes no text resources.
                yield break;
            }
        }
    }
}
