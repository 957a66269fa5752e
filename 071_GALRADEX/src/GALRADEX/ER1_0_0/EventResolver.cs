/*
 * Finds an event entry by its key with a linear scan of the list handed in at construction.
 */
using System.Collections.Generic;
namespace GALRADEX.ER1_0_0
{
    class EventResolver<T> : IEventResolver<T> where T : IEventLogItem
    {
        private List<T> eventList;

        public EventResolver(List<T> eventList)
        {
            // Only the reference is stored, so entries added to that list later are found too.
            this.eventList = eventList;
        }

        public T GetEventItem(int key)
        {
            foreach (T item in eventList)
            {
                if (item.Key == key)
                {
                    return item;
                }
            }

            // With no match the result is default(T), null when T is a reference type.
            return default(T);
        }
    }
}
