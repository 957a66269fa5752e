/*
 * Exposes part of a shared argument array as a contract that holds one nested on-demand contract.
 * The nested contract is built lazily from the same arguments, environment, text resources and
 * starting offset. The argument list comes entirely from that nested contract, and this contract
 * adds no text resources of its own.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using System;
using System.Collections.Generic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class CurrentOutputBasicService_CRITICALPARAMETERS_ES : ContractBase
    {
        public CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand_ES _CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand;

        public CurrentOutputBasicService_CRITICALPARAMETERS_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base (arguments,environment, textResourceManager) 
        {
			Offset = offset;            
        }

        public int Offset { get; }

		public CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand_ES CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand
		{
			// The nested contract is created on first read and cached in the public field. It
			// starts at this contract's own offset, so both index the same argument slots.
			get { return _CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand ?? (_CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand = new CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand_ES(Arguments, Environment, TextResourceManager, Offset + 0)); }
	
		}

		public int StructureLength
		{
			get{ return 8; }
		}

		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
			    // Reading the property here creates the nested contract if it does not exist yet,
			    // then passes its arguments through in its own order.
			    foreach (var a in CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand.ClassArguments) {yield return a;}
			}
		}

		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield break;			}
		}
    }
}
