/*
 * Wraps a StatusInfo snapshot and exposes its categories, event groups and events through the
 * contract interfaces, wrapping each item in a StatusCategory, StatusGroup or StatusEvent. The
 * members are iterators, so they query the snapshot each time they are enumerated, not when
 * StatusData is built. A null snapshot makes every sequence empty, GetTopLevelCategory return null
 * and IsEventRaised return false. IsEventRaised works down from raised categories through their
 * raised groups to raised events.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Service.Contract.Model;

namespace NE107.Service.Model
{
    public class StatusData : NE107.Service.Contract.Model.IStatusData
    {
        /// <summary>
        /// Set only by the constructor; may be null, which every member treats as having no data.
        /// </summary>
        public StatusInfo StatusInfo { get; private set; }

        public IEnumerable<IEventGroup> SortedGroups
        {
            get
            {
                var groups = this.StatusInfo?.GetEventGroups(true, true);
                // Because this is an iterator, the null check runs on the first MoveNext, not when
                // the property is read.
                if (groups == null) yield break;

                foreach (var group in groups)
                {
                    // Null entries from the snapshot are skipped here and in Categories, but the
                    // raised-item members below do not check for them.
                    if (group != null)
                    {
                        yield return new StatusGroup(group);
                    }
                }
            }
        }

        public IEnumerable<ICategory> Categories
        {
            get
            {
                var categories = this.StatusInfo?.GetCategories();
                if (categories == null) yield break;

                foreach (var cat in categories)
                {
                    if (cat != null)
                    {
                        yield return new StatusCategory(cat);
                    }
                }
            }
        }

        public IEnumerable<ICategory> RaisedCategories 
        {
            get
            {
                var categories = this.StatusInfo?.GetRaisedCategories(true);
                if (categories == null) yield break;

                foreach (var cat in categories)
                {
                    var category = new StatusCategory(cat);
                    // The assigned sequence is lazy, so these groups are fetched from the snapshot
                    // by this category's Id only when RaisedGroups is enumerated.
                    category.RaisedGroups = this.GetRaisedGroups(cat.Id);
                    yield return category;
                }
            }
        }

        public IEnumerable<IEvent> GetRaisedEvents(ulong groupID)
        {
            var events = this.StatusInfo?.GetRaisedEvents(groupID, true);
            if (events == null) yield break;

            foreach (var evt in events)
            {
                yield return new StatusEvent(evt);
            }
        }

        public IEnumerable<IEventGroup> GetRaisedGroups(ulong categoryID)
        {
            var groups = this.StatusInfo?.GetRaisedGroups(categoryID, true);
            if (groups == null) yield break;

            foreach(var g in groups)
            {
                yield return new StatusGroup(g);
            }
        }

        /// <summary>
        /// Get the first category among the raised categories.
        /// </summary>
        /// <returns>first category among the raised categories, or null if none is raised.</returns>
        public ICategory GetTopLevelCategory()
        {
            var raisedCategories = this.StatusInfo?.GetRaisedCategories(true);
            // An empty list is handled like a missing snapshot and gives null instead of an index
            // error.
            if (raisedCategories == null || raisedCategories.Count == 0) return null;
            return new StatusCategory(raisedCategories[0]);
        }

        /// <summary>
        /// Searches every raised group of every raised category whose mask shares a bit with the
        /// category mask and returns true at the first
        /// raised event with this description text. Gives false when nothing matches or there is no
        /// snapshot.
        /// </summary>
        public bool IsEventRaised(ulong categoryMask, int descriptionTextId)
        {
            foreach (var cat in this.RaisedCategories)
            {
                // Example: a category Mask of 0b0110 with a categoryMask of 0b0100 shares a bit
                // and is searched, while a Mask of 0b1001 gives zero and is skipped.
                if ((cat.Mask & categoryMask) == 0) continue;
                foreach (var group in this.GetRaisedGroups(cat.ID))
                {
                    // Any stops at the first matching event, and the return ends both loops.
                    if (this.GetRaisedEvents(group.ID).Any(evt => evt.DescriptionTextId == descriptionTextId))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public StatusData(StatusInfo statusInfo)
        {
            this.StatusInfo = statusInfo;
        }
    }
}
