/*
 * Gathers what the measurement service reads from the HMI contract: the contracts for each
 * measurement and totalizer, settings for cyclic telegrams and polling, and the ids of the chart
 * and recording-block providers. It also holds the recording and playback options and the
 * arguments behind a device compatibility id.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using System;
using System.Collections.Generic;

using MeasurementValuesService.Contract.ServiceModel;

namespace MeasurementValuesService.Contract
{
  public interface IMeasurementValuesServiceContract : IServiceHmiContract, IHmiContract, ICriticalDependencies
  {
    /// <summary>
    /// ITotalizerContract extends IMeasurementContract, so a totalizer contract also satisfies the
    /// measurement interface.
    /// </summary>
    IEnumerable<IMeasurementContract> MeasurementContracts { get; }

    IEnumerable<ITotalizerContract> TotalizerContracts { get; }

    bool AppHasCyclicSupport { get; }

    IComboTypedArgument<int, IStandardComboMember<int>> CyclicTelegramMode { get; }

    TypedArgument<long> CyclicTelegramInterval { get; }

    TimeSpan ReadMeasurementsInterval { get; }

    int UnitsSyncTimeSpanFactor { get; }

    int TotalisersSyncTimeSpanFactor { get; }

    QualityStatusContainer SupportedQualityStatuses { get; }

    IEnumerable<string> ChartDataProviderIds { get; }

    IEnumerable<string> RecordingBlockProviderIds { get; }

    int SavingPace { get; }

    PlayMode PlayerMode { get; }

    bool RecordsOnlyActiveMeasurements { get; }

    string DecodeDeviceCompatibilityId();

    IEnumerable<IArgument> DeviceCompatibilityArguments { get; }
  }
}
