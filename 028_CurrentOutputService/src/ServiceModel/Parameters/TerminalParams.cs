/*
 * Turns a set of current-output arguments into a dictionary of parameter infos keyed by argument
 * Id, and exposes typed properties for the parameters the output uses. FromArgs first checks that
 * the measurement range has both bounds. It then builds the measurement selection and its range
 * bounds directly and adds every other class argument to the dictionary. Finally it resolves the
 * remaining named properties by looking up each argument's Id in that dictionary.
 */
using HMI.Core.Parameters;

namespace CurrentOutputService.ServiceModel.Parameters
{
    public class TerminalParams :
        System.Collections.Generic.Dictionary<string, IParamInfo>,
        global::CurrentOutputService.Contract.ServiceModel.Parameters.ITerminalParams
    {
        public static global::CurrentOutputService.Contract.ServiceModel.Parameters.ITerminalParams FromArgs(
            CurrentOutputService.Contract.GDC.ICurrentOutputArgs args,
            global::LogLibrary.ILogger logger)
        {
            // Both range bounds are required: if either is missing, the error is logged and null
            // is returned instead of a partial object, so callers must handle a null result.
            if (null == args.MeasurementRanges.RangeMin || null == args.MeasurementRanges.RangeMax)
            {
                logger.Error(
                    "[MeasurementRange.Min or Max] is null",
                    null,
                    "HMI.API.ST41.ServiceModel.Parameters.TerminalParams.FromArgs(ICurrentOutputArgs, ILogger)",
                    20);
                return null;
            }

            // These three come straight from the arguments, so they are set even though the
            // measurement selection is kept out of the dictionary below.
            var result = new TerminalParams()
            {
                Measurement = Components.Contract.ParamInfoBuilder.FromArgument(args.MeasurementSelection),
                MinMeasurementValue = Components.Contract.ParamInfoBuilder.FromArgument(args.MeasurementRanges.RangeMin),
                MaxMeasurementValue = Components.Contract.ParamInfoBuilder.FromArgument(args.MeasurementRanges.RangeMax),
            };

            // Each class argument becomes an entry keyed by its Id; Dictionary.Add throws
            // ArgumentException if two arguments share an Id.
            using var enumerator = args.ClassArguments.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var item = enumerator.Current;
                // This is a reference comparison, so a different instance with the same Id as the
                // measurement selection would still be added and could collide with nothing here,
                // since the selection itself is never added.
                if (ReferenceEquals(item, args.MeasurementSelection) == false)
                {
                    result.Add(item.Id, Components.Contract.ParamInfoBuilder.FromArgument(item));
                }
            }

            // The named properties reuse entries added in the loop above, so this must run after
            // it; an argument that is set but not among ClassArguments still resolves to null.
            result.CurrentIntervalMin = GetParam(args.CurrentInterval.RangeMin, ref result);
            result.CurrentIntervalMax = GetParam(args.CurrentInterval.RangeMax, ref result);
            result.ExtendedIntervalMin = GetParam(args.ExtendedInterval.RangeMin, ref result);
            result.ExtendedIntervalMax = GetParam(args.ExtendedInterval.RangeMax, ref result);
            result.CurrentMin0 = GetParam(args.CurrentMin0, ref result);
            result.CurrentMin4 = GetParam(args.CurrentMin4, ref result);
            result.CurrentMax20 = GetParam(args.CurrentMax20, ref result);
            // Polarity is cast with as, so if it is not a TypedArgument<int> the cast yields null
            // and GetParam returns null.
            result.Polarity = GetParam<int>(args.Polarity as global::HMI.Core.TypedArgument<int>, ref result);
            result.Limitation = GetParam(args.LimitationThreshold, ref result);
            result.LimitationHysteresis = GetParam(args.LimitationHysteresis, ref result);
            result.LowFlowCutoff = GetParam(args.LFCThreshold, ref result);
            result.LowFlowCutoffHysteresis = GetParam(args.LFCHysteresis, ref result);
            return result;
        }

        /// <summary>
        /// Returns null for a null argument or one with a null or empty CommunicationId; otherwise
        /// returns the dictionary entry stored under the argument's Id.
        /// </summary>
        private static IParamInfo<T1> GetParam<T1>(
            global::HMI.Core.TypedArgument<T1> arg,
            ref TerminalParams parms)
        {
            if (null == arg || true == string.IsNullOrEmpty(arg.CommunicationId))
            {
                return null;
            }

            if (true == parms.TryGetValue(arg.Id, out var parm))
            {
                // A missing Id or a type mismatch also gives null: for example, an entry stored as
                // IParamInfo<int> but requested with T1 as double fails the as cast.
                return parm as IParamInfo<T1>;
            }

            return null;
        }

        /// <summary>
        /// Every property has a private setter, so only FromArgs assigns values and other code sees
        /// the object as read-only.
        /// </summary>
        public IParamInfo<int> Measurement
        {
            get;
            private set;
        }

        public IParamInfo<double> MinMeasurementValue
        {
            get;
            private set;
        }

        public IParamInfo<double> MaxMeasurementValue
        {
            get;
            private set;
        }

        public IParamInfo<double> CurrentIntervalMin
        {
            get;
            private set;
        }

        public IParamInfo<double> CurrentIntervalMax
        {
            get;
            private set;
        }

        public IParamInfo<double> ExtendedIntervalMin
        {
            get;
            private set;
        }

        public IParamInfo<double> ExtendedIntervalMax
        {
            get;
            private set;
        }

        public IParamInfo<double> CurrentMin0
        {
            get;
            private set;
        }

        public IParamInfo<double> CurrentMin4
        {
            get;
            private set;
        }

        public IParamInfo<double> CurrentMax20
        {
            get;
            private set;
        }

        public IParamInfo<double> ErrorCurrent
        {
            get;
            private set;
        }

        public IParamInfo<int> Polarity
        {
            get;
            private set;
        }

        public IParamInfo<double> Limitation
        {
            get;
            private set;
        }

        public IParamInfo<double> LimitationHysteresis
        {
            get;
            private set;
        }

        public IParamInfo<double> LowFlowCutoff
        {
            get;
            private set;
        }

        public IParamInfo<double> LowFlowCutoffHysteresis
        {
            get;
            private set;
        }
    }
}
