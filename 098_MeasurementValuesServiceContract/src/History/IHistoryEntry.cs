/*
 * Describes one stored sample of a measurement, keeping the raw number beside its display text and
 * unit, along with its time and its quality and limitation status.
 */
using System;

using HMI.Core.Services.Measurements;

namespace MeasurementValuesService.Contract.History
{
  public interface IHistoryEntry
  {
    string MeasurementId { get; }

    double Value { get; }

    string DisplayValue { get; }

    string Unit { get; }

    DateTimeOffset TimeStamp { get; }

    QualityStatus Quality { get; }

    LimitationStatus Limitation { get; }
  }
}
