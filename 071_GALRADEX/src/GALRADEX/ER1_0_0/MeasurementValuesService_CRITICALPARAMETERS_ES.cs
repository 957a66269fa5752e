/*
 * Joins a service-start block and an on-demand block into one 15-slot structure over a shared
 * argument array. Both children receive the same array, environment and text manager, and each is
 * built on first read and cached. ClassArguments yields every argument of the service-start block,
 * then those of the on-demand block.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class MeasurementValuesService_CRITICALPARAMETERS_ES: ContractBase
    {
        public MeasurementValuesService_CRITICALPARAMETERS_ServiceStart_ES _MeasurementValuesService_CRITICALPARAMETERS_ServiceStart;
        public MeasurementValuesService_CRITICALPARAMETERS_OnDemand_ES _MeasurementValuesService_CRITICALPARAMETERS_OnDemand;
        
        public int Offset { get; }
        
        public MeasurementValuesService_CRITICALPARAMETERS_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) 
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #region Arguments
        #endregion
        public MeasurementValuesService_CRITICALPARAMETERS_ServiceStart_ES MeasurementValuesService_CRITICALPARAMETERS_ServiceStart=> this._MeasurementValuesService_CRITICALPARAMETERS_ServiceStart ?? (this._MeasurementValuesService_CRITICALPARAMETERS_ServiceStart = new MeasurementValuesService_CRITICALPARAMETERS_ServiceStart_ES(Arguments, Environment, TextResourceManager, this.Offset));
        /// <summary>
        /// The on-demand block starts 13 slots after Offset, which leaves slots Offset through
        /// Offset + 12 for the service-start block. With Offset 0, the on-demand block starts at
        /// slot 13.
        /// </summary>
        public MeasurementValuesService_CRITICALPARAMETERS_OnDemand_ES MeasurementValuesService_CRITICALPARAMETERS_OnDemand=> this._MeasurementValuesService_CRITICALPARAMETERS_OnDemand ?? (this._MeasurementValuesService_CRITICALPARAMETERS_OnDemand = new MeasurementValuesService_CRITICALPARAMETERS_OnDemand_ES(Arguments, Environment, TextResourceManager, this.Offset + 13));
        /// <summary>
        /// Covers slots Offset through Offset + 14, so the on-demand block's range from Offset + 13
        /// holds two of them.
        /// </summary>
        public int StructureLength => 15;
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                foreach (var e in MeasurementValuesService_CRITICALPARAMETERS_ServiceStart.ClassArguments){ yield return e; }
                foreach (var e in MeasurementValuesService_CRITICALPARAMETERS_OnDemand.ClassArguments){ yield return e; }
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
