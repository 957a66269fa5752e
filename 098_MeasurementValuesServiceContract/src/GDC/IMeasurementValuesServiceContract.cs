/*
 * Declares two read-only contracts. The first is a per-measurement view: value and range
 * arguments, visibility and totalizer flags, a cyclic-data combo, and accessors for min, max,
 * display limits, unit and readable arguments. The second is a service-level view that exposes
 * collections of those measurement and totalizer contracts, alongside cyclic telegram mode and
 * interval settings, a read interval and two sync factors.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System;
using MeasurementValuesService.Contract.ServiceModel;
using MeasurementValuesService.Contract.GDC;

namespace MeasurementValuesService.Contract.GDC
{
    /// <summary>
    /// Interface for contract object to access measurement data (per measurement)
    /// </summary>
    public interface IMeasurementContract
    {
        string Id { get; }
        string GroupId { get; }

        TypedArgument<double> Value { get; }
        TypedArgument<double> RangeMin { get; }
        TypedArgument<double> RangeMax { get; }

        bool IsVisible { get; }
        bool IsTotalizer { get; }

        IComboTypedArgument<int, IStandardComboMember<int>> CyclicData { get; }

        double GetMin();
        double GetMax();
        string GetDisplayMin();
        string GetDisplayMax();
        string GetUnit();
        IArgument[] GetReadableArgs();
        void AdaptMinRangeValue();
    }

    /// <summary>
    /// Interface for contract object to access measurement data (MVS core)
    /// </summary>
    public interface IMeasurementValuesServiceContract : IHmiContract
    {
        IEnumerable<IMeasurementContract> MeasurementContracts { get; }

        /// <summary>
        /// ITotalizerContract extends IMeasurementContract, so every totalizer item also offers all
        /// per-measurement members in addition to its set, reset, start and stop arguments.
        /// </summary>
        IEnumerable<ITotalizerContract> TotalizerContracts { get; }

        bool AppHasCyclicSupport { get; }

        IComboTypedArgument<int, IStandardComboMember<int>> CyclicTelegramMode { get; }

        TypedArgument<long> CyclicTelegramInterval { get; }

        TimeSpan ReadMeasurementsInterval { get; }
        int UnitsSyncTimeSpanFactor { get; }
        int TotalisersSyncTimeSpanFactor { get; }

        IEnumerable<IArgument> DependenciesResolvingRequiredArguments { get; }

    }
}
