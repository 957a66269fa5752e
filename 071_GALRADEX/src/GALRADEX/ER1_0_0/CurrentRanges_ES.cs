/*
 * Wraps four consecutive entries of a shared argument array, starting at Offset, as double-typed
 * arguments. Each wrapper is built on first read and cached in its public field. Setters copy only
 * the incoming value into the cached wrapper, and ClassArguments yields all four in slot order.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using System.Collections.Generic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class CurrentRanges_ES : ContractBase
    {
        public TypedArgument<double> _CurrentMin4;
        public TypedArgument<double> _CurrentMin3_8;
        public TypedArgument<double> _CurrentMax20_5;
        public TypedArgument<double> _CurrentMax20;

        public CurrentRanges_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base (arguments,environment, textResourceManager) 
        {
			Offset = offset;            
        }

        public int Offset { get; }

		/// <summary>
		/// This is slot 0 relative to Offset: with Offset 10 it wraps Arguments[10], and the later
		/// properties take 11, 12 and 13.
		/// </summary>
		private TypedArgument<T> CreateCurrentMin4<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
		}
		public TypedArgument<double> CurrentMin4
		{
			get { return _CurrentMin4 ?? (_CurrentMin4 = CreateCurrentMin4<double>()); }
			// The incoming wrapper itself is not stored; only its Value is written into the
			// existing wrapper for this slot.
			set 
			{
					_CurrentMin4.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateCurrentMin3_8<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
		public TypedArgument<double> CurrentMin3_8
		{
			get { return _CurrentMin3_8 ?? (_CurrentMin3_8 = CreateCurrentMin3_8<double>()); }
			set 
			{
					_CurrentMin3_8.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateCurrentMax20_5<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}
		public TypedArgument<double> CurrentMax20_5
		{
			get { return _CurrentMax20_5 ?? (_CurrentMax20_5 = CreateCurrentMax20_5<double>()); }
			set 
			{
					_CurrentMax20_5.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateCurrentMax20<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}
		public TypedArgument<double> CurrentMax20
		{
			get { return _CurrentMax20 ?? (_CurrentMax20 = CreateCurrentMax20<double>()); }
			set 
			{
					_CurrentMax20.Value = value.Value;
			}
		}

		/// <summary>
		/// Matches the four slots Offset+0 through Offset+3 read above.
		/// </summary>
		public int StructureLength
		{
			get{ return 4; }
		}

		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
			    // Reading each property here creates any wrapper that has not been built yet.
			    yield return CurrentMin4;
			    yield return CurrentMin3_8;
			    yield return CurrentMax20_5;
			    yield return CurrentMax20;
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
