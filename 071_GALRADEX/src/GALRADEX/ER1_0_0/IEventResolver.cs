namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Looks up an event-log item by its integer key.
    /// </summary>
    interface IEventResolver<T> where T : IEventLogItem
    {
        T GetEventItem(int key);
    }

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
