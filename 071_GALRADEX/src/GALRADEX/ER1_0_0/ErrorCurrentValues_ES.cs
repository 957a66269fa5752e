/*
 * Wraps three consecutive entries of a shared argument array, starting at Offset: two as doubles
 * at slots 0 and 1, and one as a string at slot 2. Wrappers are created on first read and cached.
 * Setters write only the incoming Value into the wrapper for that slot, and ClassArguments lists
 * the three in slot order.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using System.Collections.Generic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    public class ErrorCurrentValues_ES : ContractBase
    {
        public TypedArgument<double> _ErrorCurrent3_6;
        public TypedArgument<double> _ErrorCurrent22;
        public TypedArgument<string> _ErrorCurrentHold;

        public ErrorCurrentValues_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base (arguments,environment, textResourceManager) 
        {
			Offset = offset;            
        }

        public int Offset { get; }

		/// <summary>
		/// With Offset 5 this reads Arguments[5], and ErrorCurrent22 and ErrorCurrentHold then use
		/// 6 and 7.
		/// </summary>
		private TypedArgument<T> CreateErrorCurrent3_6<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
		}
		public TypedArgument<double> ErrorCurrent3_6
		{
			get { return _ErrorCurrent3_6 ?? (_ErrorCurrent3_6 = CreateErrorCurrent3_6<double>()); }
			set 
			{
					// Going through the getter creates the wrapper before the value is assigned.
					ErrorCurrent3_6.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateErrorCurrent22<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
		public TypedArgument<double> ErrorCurrent22
		{
			get { return _ErrorCurrent22 ?? (_ErrorCurrent22 = CreateErrorCurrent22<double>()); }
			set 
			{
					ErrorCurrent22.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateErrorCurrentHold<T>()
		{
			// This argument entry is read as a string, unlike the two double slots before it.
			return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}
		public TypedArgument<string> ErrorCurrentHold
		{
			get { return _ErrorCurrentHold ?? (_ErrorCurrentHold = CreateErrorCurrentHold<string>()); }
			set 
			{
					ErrorCurrentHold.Value = value.Value;
			}
		}

		/// <summary>
		/// Equals the three slots Offset+0 through Offset+2 used above.
		/// </summary>
		public int StructureLength
		{
			get{ return 3; }
		}

		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
			    yield return ErrorCurrent3_6;
			    yield return ErrorCurrent22;
			    yield return ErrorCurrentHold;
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
