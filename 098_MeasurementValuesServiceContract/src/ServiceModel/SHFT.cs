namespace MeasurementValuesService.Contract.ServiceModel
{
  /// <summary>
  /// Continuous and DataBlocks also select which start and end time a recording reports through
  /// GetStartTime and GetEndTime.
  /// </summary>
  public enum PlayMode
  {
    Continuous,
    DataBlocks,
    // The generated contracts (071 MeasurementValuesService.hmi.cs) name the block mode so; only
    // block steps carry a recording's chart data (the spectrum) back.
    StopPlayback = DataBlocks
  }
}

namespace MeasurementValuesService.Contract
{
  public enum RecordingUpdateOption
  {
    SingleBlock,
    MultipleBlocks
  }
}
