/*
 * Exposes eight consecutive slots of a shared argument array, from Offset up to Offset + 7, as
 * string arguments, each named for a report provider. Each property builds its argument on first
 * read and caches it in a public field. The setter copies a Value into that cached object, so it
 * depends on the getter having run. ClassArguments reads the eight properties in slot order and
 * thereby creates any that are still missing.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// When built over the same array with the same Offset as ReportHeaderProvider_ES,
    /// HeaderProviderId here wraps the same slot as the one in that class.
    /// </summary>
    public class ReportContentProviders_ES : ContractBase
    {
        /// <summary>
        /// Index of the first of the eight slots; with Offset 4, HeaderProviderId reads slot 4 and
        /// SpectrumServiceProviderId reads slot 11.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Stores the starting index only; the array length is not checked here, so a short array
        /// fails when a getter reads a slot past its end.
        /// </summary>
        public ReportContentProviders_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Reads the first slot, Arguments[Offset]; its property calls it with string.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateHeaderProviderId<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }
        public HMI.Core.TypedArgument<string> _HeaderProviderId;
        public HMI.Core.TypedArgument<string> HeaderProviderId
        {
            get
            {
                // The first read creates and stores the argument; later reads return that same
                // instance.
                return _HeaderProviderId != null ? _HeaderProviderId : (_HeaderProviderId = CreateHeaderProviderId<string>());
            }
            set
            {
                // Copies the incoming Value into the cached argument; throws when the cache is
                // still null or the value is null.
                _HeaderProviderId.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreateQuickSetupProviderId<T>()
        {
            // Offset + 1; the remaining factories step by one up to Offset + 7.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        public HMI.Core.TypedArgument<string> _QuickSetupProviderId;
        public HMI.Core.TypedArgument<string> QuickSetupProviderId
        {
            get
            {
                return _QuickSetupProviderId != null ? _QuickSetupProviderId : (_QuickSetupProviderId = CreateQuickSetupProviderId<string>());
            }
            set
            {
                _QuickSetupProviderId.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreateCurrentOutputBasicProviderId<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }
        public HMI.Core.TypedArgument<string> _CurrentOutputBasicProviderId;
        public HMI.Core.TypedArgument<string> CurrentOutputBasicProviderId
        {
            get
            {
                return _CurrentOutputBasicProviderId != null ? _CurrentOutputBasicProviderId : (_CurrentOutputBasicProviderId = CreateCurrentOutputBasicProviderId<string>());
            }
            set
            {
                _CurrentOutputBasicProviderId.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreateConversionTableServiceProviderId<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        /// <summary>
        /// Public backing field; an instance stored here directly is what the getter returns and
        /// the setter writes into.
        /// </summary>
        public HMI.Core.TypedArgument<string> _ConversionTableServiceProviderId;
        public HMI.Core.TypedArgument<string> ConversionTableServiceProviderId
        {
            get
            {
                return _ConversionTableServiceProviderId != null ? _ConversionTableServiceProviderId : (_ConversionTableServiceProviderId = CreateConversionTableServiceProviderId<string>());
            }
            set
            {
                _ConversionTableServiceProviderId.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreateNE107ProviderId<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }
        public HMI.Core.TypedArgument<string> _NE107ProviderId;
        public HMI.Core.TypedArgument<string> NE107ProviderId
        {
            get
            {
                return _NE107ProviderId != null ? _NE107ProviderId : (_NE107ProviderId = CreateNE107ProviderId<string>());
            }
            set
            {
                _NE107ProviderId.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreateMeasurementValuesProviderId<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }
        public HMI.Core.TypedArgument<string> _MeasurementValuesProviderId;
        public HMI.Core.TypedArgument<string> MeasurementValuesProviderId
        {
            get
            {
                return _MeasurementValuesProviderId != null ? _MeasurementValuesProviderId : (_MeasurementValuesProviderId = CreateMeasurementValuesProviderId<string>());
            }
            set
            {
                _MeasurementValuesProviderId.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreateEventLogProviderId<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }
        public HMI.Core.TypedArgument<string> _EventLogProviderId;
        public HMI.Core.TypedArgument<string> EventLogProviderId
        {
            get
            {
                return _EventLogProviderId != null ? _EventLogProviderId : (_EventLogProviderId = CreateEventLogProviderId<string>());
            }
            set
            {
                _EventLogProviderId.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreateSpectrumServiceProviderId<T>()
        {
            // Last slot, Offset + 7, which matches the StructureLength of 8.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }
        public HMI.Core.TypedArgument<string> _SpectrumServiceProviderId;
        public HMI.Core.TypedArgument<string> SpectrumServiceProviderId
        {
            get
            {
                return _SpectrumServiceProviderId != null ? _SpectrumServiceProviderId : (_SpectrumServiceProviderId = CreateSpectrumServiceProviderId<string>());
            }
            set
            {
                _SpectrumServiceProviderId.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Count of slots claimed from Offset; it must match the number of properties and the
        /// highest index used plus one.
        /// </summary>
        public int StructureLength { get { return 8; } }

        /// <summary>
        /// Lazy iterator in slot order; each yield goes through the property getter, so a full pass
        /// leaves all eight cached fields non-null.
        /// </summary>
        public IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return HeaderProviderId;
                yield return QuickSetupProviderId;
                yield return CurrentOutputBasicProviderId;
                yield return ConversionTableServiceProviderId;
                yield return NE107ProviderId;
                yield return MeasurementValuesProviderId;
                yield return EventLogProviderId;
                yield return SpectrumServiceProviderId;
            }
        }
        /// <summary>
        /// Returns a new empty array; these string slots declare no text resources.
        /// </summary>
        public IEnumerable<ITextResource> TextResources { get { return new ITextResource[] {  }; } }
    }
}
