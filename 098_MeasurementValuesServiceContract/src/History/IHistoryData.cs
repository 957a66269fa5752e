/*
 * Groups a sequence of history entries under a single start time.
 */
using System;
using System.Collections.Generic;

namespace MeasurementValuesService.Contract.History
{
  public interface IHistoryData
  {
    DateTimeOffset StartTime { get; }

    IEnumerable<IHistoryEntry> Entries { get; }
  }
}
