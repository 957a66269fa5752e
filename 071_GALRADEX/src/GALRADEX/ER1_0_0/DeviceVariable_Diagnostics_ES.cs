/*
 * Groups a CurrentOutput_mA_ES block and a CurrentOutput_pct_ES block into one four-slot structure
 * over the same argument array. Each child is built on first read, at the parent's Offset and
 * Offset + 2. ClassArguments yields the mA pair before the pct pair.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class DeviceVariable_Diagnostics_ES: ContractBase
    {
        public CurrentOutput_mA_ES _CurrentOutput_mA;
        public CurrentOutput_pct_ES _CurrentOutput_pct;
        
        public int Offset { get; }
        
        public DeviceVariable_Diagnostics_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #region Arguments
        #endregion
        public CurrentOutput_mA_ES CurrentOutput_mA => this._CurrentOutput_mA ?? (this._CurrentOutput_mA = new CurrentOutput_mA_ES(Arguments, Environment, TextResourceManager, this.Offset));
        /// <summary>
        /// Offset + 2 skips the two slots of the mA block: with Offset 10, mA uses slots 10 and 11
        /// and pct uses 12 and 13.
        /// </summary>
        public CurrentOutput_pct_ES CurrentOutput_pct=> this._CurrentOutput_pct ?? (this._CurrentOutput_pct = new CurrentOutput_pct_ES(Arguments, Environment, TextResourceManager, this.Offset + 2));
        /// <summary>
        /// Sum of both children's lengths, 2 + 2.
        /// </summary>
        public int StructureLength => 4;
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                foreach (var e in CurrentOutput_mA.ClassArguments){ yield return e; }
                foreach (var e in CurrentOutput_pct.ClassArguments){ yield return e; }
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
