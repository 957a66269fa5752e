/*
 * Stores MeasurementData samples and returns them per measurement id as IHistoryData; the history
 * can be cleared for one id or for all of them.
 */
using HMI.Core.Services.Measurements;

namespace MeasurementValuesService.Contract.History
{
  public interface IMeasurementHistory
  {
    void Add(MeasurementData measurement);

    IHistoryData GetHistoryData(string measurementId);

    void Clear(string measurementId);

    void Clear();
  }
}
