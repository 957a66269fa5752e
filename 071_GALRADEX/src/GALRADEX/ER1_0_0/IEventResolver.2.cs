namespace GALRADEX.ER1_0_0
{
  /// <summary>
  /// Maps an int event key to its log item.
  /// </summary>
  internal interface IEventResolver
  {
    /// <summary>
    /// Returns the event log item for the given event key.
    /// </summary>
    IEventLogItem GetEventItem(int key);
  }
}
