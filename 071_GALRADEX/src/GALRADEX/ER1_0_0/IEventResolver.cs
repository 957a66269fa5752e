namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Looks up an event-log item by its integer key.
    /// </summary>
    interface IEventResolver<T> where T : IEventLogItem
    {
        T GetEventItem(int key);
    }
}
