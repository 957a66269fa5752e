/*
 * Read-only view of status data: sorted groups, all and raised categories, and lookups of raised
 * groups and events by ID.
 */
using System.Collections.Generic;

namespace NE107.Service.Contract.Model
{
    public interface IStatusData
    {
        IEnumerable<IEventGroup> SortedGroups { get; }
        IEnumerable<ICategory> Categories { get; }
        IEnumerable<ICategory> RaisedCategories { get; }

        ICategory GetTopLevelCategory();
        IEnumerable<IEventGroup> GetRaisedGroups(ulong categoryID);
        IEnumerable<IEvent> GetRaisedEvents(ulong groupID);
        /// <summary>
        /// Matches an event by group ID and IEvent.DescriptionTextId, not by the event's own ID.
        /// </summary>
        bool IsEventRaised(ulong groupID, int descriptionTextId);
    }
}
