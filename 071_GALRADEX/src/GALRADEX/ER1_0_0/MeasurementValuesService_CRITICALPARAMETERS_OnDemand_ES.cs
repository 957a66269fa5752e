/*
 * Exposes two enum-valued arguments of a service contract as typed wrappers over a shared argument
 * array, at positions Offset and Offset + 1. Each wrapper is built on first read by a factory that
 * pairs the raw argument with an item list and two delegates: one maps a raw value to the first
 * item whose value is equal, or the default when none matches, and the other maps an item back to
 * its raw value. ClassArguments yields both wrappers in slot order, and StructureLength reports
 * that count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// Structure for MeasurementValuesService_CRITICALPARAMETERS_OnDemand_ES service
	/// </summary>
    public class MeasurementValuesService_CRITICALPARAMETERS_OnDemand_ES : ContractBase
	{
		#region Members
		public Par_50651_ConversionTableEnable_Clone_0_FormatInfo_ItemTypedArgument<int> _Par_50651_ConversionTableEnable_Clone_0;
        public Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType_Clone_0;
        /// <summary>
        /// Index of this structure's first entry in Arguments; the array needs entries at Offset
        /// and Offset + 1, or the first property read fails with an index error.
        /// </summary>
        public int Offset { get; }
		#endregion Members

        public MeasurementValuesService_CRITICALPARAMETERS_OnDemand_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
		{
            Offset = offset;
		}


        #region Property getters
        /// <summary>
        /// Builds the item list once per wrapper, and both conversion lambdas capture that same
        /// list, so lookups and the offered items stay consistent.
        /// </summary>
        private Par_50651_ConversionTableEnable_Clone_0_FormatInfo_ItemTypedArgument<T> CreatePar_50651_ConversionTableEnable_Clone_0<T>()
		{
			var enumContainer = new Par_50651_ConversionTableEnable_Clone_0_FormatInfo<T>("par_50651_Clone_0", this.Environment, this.TextResourceManager);
			return new Par_50651_ConversionTableEnable_Clone_0_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 0],
					this.TextResourceManager,
					new TypedArgumentConversion<T, Par_50651_ConversionTableEnable_Clone_0_FormatInfo_Item<T>> ((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
					new TypedArgumentConversion<Par_50651_ConversionTableEnable_Clone_0_FormatInfo_Item<T>, T>((a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
		}
        public Par_50651_ConversionTableEnable_Clone_0_FormatInfo_ItemTypedArgument<int> Par_50651_ConversionTableEnable_Clone_0
		{
			get
            {
                // Creates the wrapper on first access and caches it in the field, so later reads
                // return the same instance.
                return _Par_50651_ConversionTableEnable_Clone_0 ?? (_Par_50651_ConversionTableEnable_Clone_0 = CreatePar_50651_ConversionTableEnable_Clone_0<int>()); ;
			}
			set
			{
                // Copies only the incoming Value into the cached wrapper, which keeps its own
                // argument slot and item list instead of being replaced.
                _Par_50651_ConversionTableEnable_Clone_0.Value = value.Value;
			}
		}

		private Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType_Clone_0<T>()
		{
			var enumContainer = new Par_50605_ConversionTableType_Clone_0_FormatInfo<T>("par_50605_Clone_0", this.Environment, this.TextResourceManager);
			// Second slot of this structure, directly after the enable parameter.
			return new Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 1],
					this.TextResourceManager,
					new TypedArgumentConversion<T, Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>> ((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
					new TypedArgumentConversion<Par_50605_ConversionTableType_Clone_0_FormatInfo_Item<T>, T>((a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
		}
        public Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType_Clone_0
		{
			get
            {
                return _Par_50605_ConversionTableType_Clone_0 ?? (_Par_50605_ConversionTableType_Clone_0 = CreatePar_50605_ConversionTableType_Clone_0<int>()); ;
			}
			set
			{
                _Par_50605_ConversionTableType_Clone_0.Value = value.Value;
			}
		}

        #endregion Property getters

        #region IStructure implementation
        /// <summary>
        /// Number of class arguments.
        /// </summary>
        public int StructureLength
        {
            get
            {
                // Has to equal the number of arguments yielded by ClassArguments.
                return 2;
            }
        }

        /// <summary>
		/// <see cref="IStructure.ClassArguments"/>
		/// </summary>
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
                // Reading each property here also triggers its lazy creation.
                yield return Par_50651_ConversionTableEnable_Clone_0;
                yield return Par_50605_ConversionTableType_Clone_0;
            }
		}

		/// <summary>
		/// <see cref="IStructure.TextResources"/>
		/// </summary>
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				// Yields an empty sequence, since this structure supplies no text resources.
				yield break;
			}
		}
		#endregion IStructure
	}
}
