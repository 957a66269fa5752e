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
    StopPlayback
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
