/*
 * Binds six consecutive double arguments from Offset, ordered as level minimum and maximum,
 * distance minimum and maximum, and conversion minimum and maximum. Each wrapper is built on first
 * get from its slot and cached in a public backing field; setters copy only the value into that
 * wrapper. ClassArguments yields all six in slot order, and the contract has no text resources.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using HMI.Core;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class QuickSetup_Service_CRITICALPARAMETERS_OnDemand_ES : ContractBase
	{
		public TypedArgument<double> _Par_31000_LevelMin;
		
		public TypedArgument<double> _Par_31002_LevelMax;
		
		public TypedArgument<double> _Par_31004_DistanceMin;
		
		public TypedArgument<double> _Par_31006_DistanceMax;
		
		public TypedArgument<double> _Par_31008_ConversionMin;
		
		public TypedArgument<double> _Par_31010_ConversionMax;

		/// <summary>
		/// Generic over T although every caller here asks for double; the slot index, not T, fixes
		/// which argument is wrapped.
		/// </summary>
		private TypedArgument<T> CreatePar_31000_LevelMin<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+0], TextResourceManager);
		}
		
		public TypedArgument<double> Par_31000_LevelMin
		{
			get { return _Par_31000_LevelMin ?? (_Par_31000_LevelMin = CreatePar_31000_LevelMin<double>()); }
			// Writes Value into the cached wrapper rather than replacing it, so references handed
			// out earlier see the new value; this requires an earlier get to have created the
			// wrapper.
			set { _Par_31000_LevelMin.Value = ((TypedArgument<double>)value).Value; }
		}
		
		private TypedArgument<T> CreatePar_31002_LevelMax<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
		}
		
		public TypedArgument<double> Par_31002_LevelMax
		{
			get { return _Par_31002_LevelMax ?? (_Par_31002_LevelMax = CreatePar_31002_LevelMax<double>()); }
			set { _Par_31002_LevelMax.Value = ((TypedArgument<double>)value).Value; }
		}
		
		private TypedArgument<T> CreatePar_31004_DistanceMin<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
		}
		
		public TypedArgument<double> Par_31004_DistanceMin
		{
			get { return _Par_31004_DistanceMin ?? (_Par_31004_DistanceMin = CreatePar_31004_DistanceMin<double>()); }
			set { _Par_31004_DistanceMin.Value = ((TypedArgument<double>)value).Value; }
		}
		
		private TypedArgument<T> CreatePar_31006_DistanceMax<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
		}
		
		public TypedArgument<double> Par_31006_DistanceMax
		{
			get { return _Par_31006_DistanceMax ?? (_Par_31006_DistanceMax = CreatePar_31006_DistanceMax<double>()); }
			set { _Par_31006_DistanceMax.Value = ((TypedArgument<double>)value).Value; }
		}
		
		private TypedArgument<T> CreatePar_31008_ConversionMin<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+4], TextResourceManager);
		}
		
		public TypedArgument<double> Par_31008_ConversionMin
		{
			get { return _Par_31008_ConversionMin ?? (_Par_31008_ConversionMin = CreatePar_31008_ConversionMin<double>()); }
			set { _Par_31008_ConversionMin.Value = ((TypedArgument<double>)value).Value; }
		}
		
		private TypedArgument<T> CreatePar_31010_ConversionMax<T>()
		{
			return new TypedArgument<T>(Arguments[Offset+5], TextResourceManager);
		}
		
		public TypedArgument<double> Par_31010_ConversionMax
		{
			get { return _Par_31010_ConversionMax ?? (_Par_31010_ConversionMax = CreatePar_31010_ConversionMax<double>()); }
			set { _Par_31010_ConversionMax.Value = ((TypedArgument<double>)value).Value; }
		}
		
		/// <summary>
		/// First slot index; with offset 4 the six values sit in Arguments[4] through Arguments[9].
		/// </summary>
		public int Offset
		{
			get; private set;
		}
		
		public QuickSetup_Service_CRITICALPARAMETERS_OnDemand_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
		: base(arguments, environment, textResourceManager)
		{
			// Offset is only set here, so slot positions never change after construction.
			Offset = offset;
			
		}
		
		public int StructureLength => 6;
		
		/// <summary>
		/// Order follows the slots Offset+0 to Offset+5, and StructureLength equals the count
		/// yielded.
		/// </summary>
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return Par_31000_LevelMin;
				yield return Par_31002_LevelMax;
				yield return Par_31004_DistanceMin;
				yield return Par_31006_DistanceMax;
				yield return Par_31008_ConversionMin;
				yield return Par_31010_ConversionMax;
			}
		}
		
		
		/// <summary>
		/// Empty, since none of the six slots is treated as text.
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
