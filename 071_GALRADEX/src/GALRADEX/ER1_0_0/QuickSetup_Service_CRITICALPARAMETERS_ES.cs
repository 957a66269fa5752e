/*
 * Groups the on-demand critical parameters under one contract that shares the same argument array
 * and offset; its arguments come entirely from the nested contract, and it has no text resources.
 */
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using HMI.Core;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class QuickSetup_Service_CRITICALPARAMETERS_ES : ContractBase
	{
		public QuickSetup_Service_CRITICALPARAMETERS_OnDemand_ES _QuickSetup_Service_CRITICALPARAMETERS_OnDemand;
		
		public int Offset
		{
			get; private set;
		}
		
		public QuickSetup_Service_CRITICALPARAMETERS_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
		: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
			
		}
		
		/// <summary>
		/// Created on first read at the same offset, so both contracts address identical slots.
		/// </summary>
		public QuickSetup_Service_CRITICALPARAMETERS_OnDemand_ES QuickSetup_Service_CRITICALPARAMETERS_OnDemand => _QuickSetup_Service_CRITICALPARAMETERS_OnDemand ?? (_QuickSetup_Service_CRITICALPARAMETERS_OnDemand = new QuickSetup_Service_CRITICALPARAMETERS_OnDemand_ES(Arguments, Environment, TextResourceManager, Offset+0));
		
		/// <summary>
		/// Matches the nested contract's six slots, since this contract owns none of its own.
		/// </summary>
		public int StructureLength => 6;
		
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				foreach(IArgument argument in QuickSetup_Service_CRITICALPARAMETERS_OnDemand.ClassArguments)
					yield return argument;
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
