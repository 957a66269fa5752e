/*
 * Exposes fourteen consecutive slots of a shared argument array as typed double arguments, each
 * reached through its own property. The constructor stores only the array and a starting index, so
 * no argument object exists until its property getter is first read. On that first read, the
 * getter builds the argument from slot Offset + k and caches it in the public backing field.
 * Setters copy a value into that cached object instead of replacing it, so they rely on the getter
 * having run first. ClassArguments reads every property in slot order, which both lists the
 * arguments and forces all of them into existence.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Each property maps to a fixed position relative to Offset, so the order of slots in the
    /// factories, StructureLength and the order in ClassArguments must stay in step when a slot is
    /// added or moved.
    /// </summary>
    public class MeasurementsRanges_ES : ContractBase
    {
        /// <summary>
        /// Starting index of this structure inside the shared argument array; with Offset 20, the
        /// fourteen properties read slots 20 through 33.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Arguments, environment and text resources go to ContractBase; this constructor does not
        /// index the array itself, so a too-short array fails only when a getter first reads a
        /// missing slot.
        /// </summary>
        public MeasurementsRanges_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Wraps the first slot, Arguments[Offset], together with the text resource manager; T is
        /// chosen by the property that calls it, double here.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateMnuEp_0Percent_Range_176<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }
        /// <summary>
        /// Cache for the lazily built argument; it stays null until the getter runs, and because it
        /// is public, an instance assigned here directly is returned by the getter without calling
        /// the factory.
        /// </summary>
        public HMI.Core.TypedArgument<double> _MnuEp_0Percent_Range_176;
        public HMI.Core.TypedArgument<double> MnuEp_0Percent_Range_176
        {
            get
            {
                // Builds the argument on first read and stores it, so later reads return the same
                // instance and any state it holds is kept.
                return _MnuEp_0Percent_Range_176 != null ? _MnuEp_0Percent_Range_176 : (_MnuEp_0Percent_Range_176 = CreateMnuEp_0Percent_Range_176<double>());
            }
            set
            {
                // Copies only the Value of the incoming argument into the cached one and leaves
                // the cached object in place. If the getter has never run, the cache is null and
                // this assignment throws; a null value throws as well.
                _MnuEp_0Percent_Range_176.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreateMnuEp_100Percent_Range_177<T>()
        {
            // Second slot, Offset + 1; each later factory adds one more, so the index equals the
            // property's position in ClassArguments.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _MnuEp_100Percent_Range_177;
        public HMI.Core.TypedArgument<double> MnuEp_100Percent_Range_177
        {
            get
            {
                return _MnuEp_100Percent_Range_177 != null ? _MnuEp_100Percent_Range_177 : (_MnuEp_100Percent_Range_177 = CreateMnuEp_100Percent_Range_177<double>());
            }
            set
            {
                _MnuEp_100Percent_Range_177.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31000_LevelMin<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }
        /// <summary>
        /// Like every other backing field here, this one is public and assignable, and the setter
        /// below writes into whatever instance it holds.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Par_31000_LevelMin;
        public HMI.Core.TypedArgument<double> Par_31000_LevelMin
        {
            get
            {
                return _Par_31000_LevelMin != null ? _Par_31000_LevelMin : (_Par_31000_LevelMin = CreatePar_31000_LevelMin<double>());
            }
            set
            {
                _Par_31000_LevelMin.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31002_LevelMax<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31002_LevelMax;
        public HMI.Core.TypedArgument<double> Par_31002_LevelMax
        {
            get
            {
                return _Par_31002_LevelMax != null ? _Par_31002_LevelMax : (_Par_31002_LevelMax = CreatePar_31002_LevelMax<double>());
            }
            set
            {
                _Par_31002_LevelMax.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31004_DistanceMin<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31004_DistanceMin;
        public HMI.Core.TypedArgument<double> Par_31004_DistanceMin
        {
            get
            {
                return _Par_31004_DistanceMin != null ? _Par_31004_DistanceMin : (_Par_31004_DistanceMin = CreatePar_31004_DistanceMin<double>());
            }
            set
            {
                _Par_31004_DistanceMin.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31006_DistanceMax<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31006_DistanceMax;
        public HMI.Core.TypedArgument<double> Par_31006_DistanceMax
        {
            get
            {
                return _Par_31006_DistanceMax != null ? _Par_31006_DistanceMax : (_Par_31006_DistanceMax = CreatePar_31006_DistanceMax<double>());
            }
            set
            {
                _Par_31006_DistanceMax.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31008_ConversionMin<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31008_ConversionMin;
        public HMI.Core.TypedArgument<double> Par_31008_ConversionMin
        {
            get
            {
                return _Par_31008_ConversionMin != null ? _Par_31008_ConversionMin : (_Par_31008_ConversionMin = CreatePar_31008_ConversionMin<double>());
            }
            set
            {
                _Par_31008_ConversionMin.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31010_ConversionMax<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31010_ConversionMax;
        public HMI.Core.TypedArgument<double> Par_31010_ConversionMax
        {
            get
            {
                return _Par_31010_ConversionMax != null ? _Par_31010_ConversionMax : (_Par_31010_ConversionMax = CreatePar_31010_ConversionMax<double>());
            }
            set
            {
                _Par_31010_ConversionMax.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31012_TotaliserMin<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31012_TotaliserMin;
        public HMI.Core.TypedArgument<double> Par_31012_TotaliserMin
        {
            get
            {
                return _Par_31012_TotaliserMin != null ? _Par_31012_TotaliserMin : (_Par_31012_TotaliserMin = CreatePar_31012_TotaliserMin<double>());
            }
            set
            {
                _Par_31012_TotaliserMin.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31014_TotaliserMax<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31014_TotaliserMax;
        public HMI.Core.TypedArgument<double> Par_31014_TotaliserMax
        {
            get
            {
                return _Par_31014_TotaliserMax != null ? _Par_31014_TotaliserMax : (_Par_31014_TotaliserMax = CreatePar_31014_TotaliserMax<double>());
            }
            set
            {
                _Par_31014_TotaliserMax.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31016_TemperatureMin<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31016_TemperatureMin;
        public HMI.Core.TypedArgument<double> Par_31016_TemperatureMin
        {
            get
            {
                return _Par_31016_TemperatureMin != null ? _Par_31016_TemperatureMin : (_Par_31016_TemperatureMin = CreatePar_31016_TemperatureMin<double>());
            }
            set
            {
                _Par_31016_TemperatureMin.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31018_TemperatureMax<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31018_TemperatureMax;
        public HMI.Core.TypedArgument<double> Par_31018_TemperatureMax
        {
            get
            {
                return _Par_31018_TemperatureMax != null ? _Par_31018_TemperatureMax : (_Par_31018_TemperatureMax = CreatePar_31018_TemperatureMax<double>());
            }
            set
            {
                _Par_31018_TemperatureMax.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31020_ReflectionMin<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31020_ReflectionMin;
        public HMI.Core.TypedArgument<double> Par_31020_ReflectionMin
        {
            get
            {
                return _Par_31020_ReflectionMin != null ? _Par_31020_ReflectionMin : (_Par_31020_ReflectionMin = CreatePar_31020_ReflectionMin<double>());
            }
            set
            {
                _Par_31020_ReflectionMin.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePar_31022_ReflectionMax<T>()
        {
            // Last slot, Offset + 13, which is why StructureLength is 14.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Par_31022_ReflectionMax;
        public HMI.Core.TypedArgument<double> Par_31022_ReflectionMax
        {
            get
            {
                return _Par_31022_ReflectionMax != null ? _Par_31022_ReflectionMax : (_Par_31022_ReflectionMax = CreatePar_31022_ReflectionMax<double>());
            }
            set
            {
                _Par_31022_ReflectionMax.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Only the slots Offset through Offset + 13 belong to this structure; this count must
        /// equal the number of properties and the highest index used plus one.
        /// </summary>
        public int StructureLength { get { return 14; } }

        /// <summary>
        /// Lazily yields the fourteen arguments in slot order; nothing is created until the
        /// sequence is enumerated, and a full enumeration builds every cached argument so the
        /// setters can then be used.
        /// </summary>
        public IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Reading the property rather than the backing field ensures a null cache is
                // filled before it is yielded.
                yield return MnuEp_0Percent_Range_176;
                yield return MnuEp_100Percent_Range_177;
                yield return Par_31000_LevelMin;
                yield return Par_31002_LevelMax;
                yield return Par_31004_DistanceMin;
                yield return Par_31006_DistanceMax;
                yield return Par_31008_ConversionMin;
                yield return Par_31010_ConversionMax;
                yield return Par_31012_TotaliserMin;
                yield return Par_31014_TotaliserMax;
                yield return Par_31016_TemperatureMin;
                yield return Par_31018_TemperatureMax;
                yield return Par_31020_ReflectionMin;
                yield return Par_31022_ReflectionMax;
            }
        }
        /// <summary>
        /// Returns a new empty array on each call, so this structure contributes no text resources
        /// of its own.
        /// </summary>
        public IEnumerable<ITextResource> TextResources { get { return new ITextResource[] {  }; } }
    }
}
