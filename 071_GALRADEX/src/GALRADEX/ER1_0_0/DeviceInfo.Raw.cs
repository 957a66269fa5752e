/*
 * Maps nine consecutive entries of the shared Arguments array, starting at Offset, onto string
 * properties for measurement unique identifiers. Each property wraps its slot on first read and
 * caches the wrapper in a public field, reusing it afterwards. ClassArguments lists the properties
 * in slot order, and enumerating it creates any wrapper not yet built. StructureLength gives the
 * size of the block.
 */
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections.Generic;
using HMI.Core;
using System;

namespace GALRADEX.ER1_0_0
{
	public partial class DeviceInfo
	{
		/// <summary>
		/// Caches for the lazy wrappers; each is null until its property is read, and the setters
		/// write through them without creating them.
		/// </summary>
		public TypedArgument<string> _Measurement_UniqueId_Level;
		public TypedArgument<string> _Measurement_UniqueId_Distance;
		public TypedArgument<string> _Measurement_UniqueId_ConversionVolume;
		public TypedArgument<string> _Measurement_UniqueId_ConversionFlow;
		public TypedArgument<string> _Measurement_UniqueId_ConversionLevel;
		public TypedArgument<string> _Measurement_UniqueId_UllageConversionVolume;
		public TypedArgument<string> _Measurement_UniqueId_UllageConversionLevel;
		public TypedArgument<string> _Measurement_UniqueId_Reflection;
		public TypedArgument<string> _Measurement_UniqueId_SensorElecTemperature;

		/// <summary>
		/// Contract identifier string; nothing in this class reads it.
		/// </summary>
		public static string ContractId = "DeviceInfo.UI.Mobile.EntryPoint";

		/// <summary>
		/// First slot of this block; slot k is Arguments[Offset + k], for k from 0 to 8.
		/// </summary>
		public Int32 Offset { get; }

		/// <summary>
		/// Only records the offset. Slots are indexed lazily by the properties, so an array that is
		/// too short fails at the first read rather than here.
		/// </summary>
		public DeviceInfo(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, Int32 offset) : base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		/// <summary>
		/// Slot Offset + 0; with Offset 0 this is Arguments[0].
		/// </summary>
		private TypedArgument<T> CreateMeasurement_UniqueId_Level<T>()
		{
			return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
		}

		public TypedArgument<string> Measurement_UniqueId_Level
		{
			get
			{
				// Builds the wrapper on first read, then returns the cached object on every later
				// read.
				return _Measurement_UniqueId_Level ?? (_Measurement_UniqueId_Level = CreateMeasurement_UniqueId_Level<string>());
			}
			// Copies only the inner value into the existing wrapper, which must already exist
			// because the getter has run; the wrapper object itself is kept.
			set
			{
				_Measurement_UniqueId_Level.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateMeasurement_UniqueId_Distance<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}

		public TypedArgument<string> Measurement_UniqueId_Distance
		{
			get
			{
				return _Measurement_UniqueId_Distance ?? (_Measurement_UniqueId_Distance = CreateMeasurement_UniqueId_Distance<string>());
			}
			set
			{
				_Measurement_UniqueId_Distance.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateMeasurement_UniqueId_ConversionVolume<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}

		public TypedArgument<string> Measurement_UniqueId_ConversionVolume
		{
			get
			{
				return _Measurement_UniqueId_ConversionVolume ?? (_Measurement_UniqueId_ConversionVolume = CreateMeasurement_UniqueId_ConversionVolume<string>());
			}
			set
			{
				_Measurement_UniqueId_ConversionVolume.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateMeasurement_UniqueId_ConversionFlow<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}

		public TypedArgument<string> Measurement_UniqueId_ConversionFlow
		{
			get
			{
				return _Measurement_UniqueId_ConversionFlow ?? (_Measurement_UniqueId_ConversionFlow = CreateMeasurement_UniqueId_ConversionFlow<string>());
			}
			set
			{
				_Measurement_UniqueId_ConversionFlow.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateMeasurement_UniqueId_ConversionLevel<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
		}

		public TypedArgument<string> Measurement_UniqueId_ConversionLevel
		{
			get
			{
				return _Measurement_UniqueId_ConversionLevel ?? (_Measurement_UniqueId_ConversionLevel = CreateMeasurement_UniqueId_ConversionLevel<string>());
			}
			set
			{
				_Measurement_UniqueId_ConversionLevel.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateMeasurement_UniqueId_UllageConversionVolume<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
		}

		public TypedArgument<string> Measurement_UniqueId_UllageConversionVolume
		{
			get
			{
				return _Measurement_UniqueId_UllageConversionVolume ?? (_Measurement_UniqueId_UllageConversionVolume = CreateMeasurement_UniqueId_UllageConversionVolume<string>());
			}
			set
			{
				_Measurement_UniqueId_UllageConversionVolume.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateMeasurement_UniqueId_UllageConversionLevel<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
		}

		public TypedArgument<string> Measurement_UniqueId_UllageConversionLevel
		{
			get
			{
				return _Measurement_UniqueId_UllageConversionLevel ?? (_Measurement_UniqueId_UllageConversionLevel = CreateMeasurement_UniqueId_UllageConversionLevel<string>());
			}
			set
			{
				_Measurement_UniqueId_UllageConversionLevel.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateMeasurement_UniqueId_Reflection<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
		}

		public TypedArgument<string> Measurement_UniqueId_Reflection
		{
			get
			{
				return _Measurement_UniqueId_Reflection ?? (_Measurement_UniqueId_Reflection = CreateMeasurement_UniqueId_Reflection<string>());
			}
			set
			{
				_Measurement_UniqueId_Reflection.Value = value.Value;
			}
		}

		private TypedArgument<T> CreateMeasurement_UniqueId_SensorElecTemperature<T>()
		{
			// Last slot, Offset + 8; with Offset 0 the block spans Arguments[0] through
			// Arguments[8].
			return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
		}

		public TypedArgument<string> Measurement_UniqueId_SensorElecTemperature
		{
			get
			{
				return _Measurement_UniqueId_SensorElecTemperature ?? (_Measurement_UniqueId_SensorElecTemperature = CreateMeasurement_UniqueId_SensorElecTemperature<string>());
			}
			set
			{
				_Measurement_UniqueId_SensorElecTemperature.Value = value.Value;
			}
		}

		/// <summary>
		/// Number of slots indexed above, Offset + 0 through Offset + 8.
		/// </summary>
		public Int32 StructureLength
		{
			get { return 9; }
		}

        /// <summary>
        /// Lazy iterator over the nine properties in slot order; DeviceInfo.MeasurementsIDs depends
        /// on that order.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				yield return Measurement_UniqueId_Level;
				yield return Measurement_UniqueId_Distance;
				yield return Measurement_UniqueId_ConversionVolume;
				yield return Measurement_UniqueId_ConversionFlow;
				yield return Measurement_UniqueId_ConversionLevel;
				yield return Measurement_UniqueId_UllageConversionVolume;
				yield return Measurement_UniqueId_UllageConversionLevel;
				yield return Measurement_UniqueId_Reflection;
				yield return Measurement_UniqueId_SensorElecTemperature;
			}
		}

        /// <summary>
        /// Yields nothing, so this class supplies no text resources.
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
