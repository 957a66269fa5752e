/*
 * Extension methods for StatusInfo that check for raised events and edit event groups.
 * IsEventRaised walks raised categories, then their raised groups, then those groups' raised
 * events. SetGroupCategoryMask reports whether a group's mask changed. SetGroupFilter replaces a
 * group's checked events with a given id list.
 */
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace NE107.Service.API.Model
{
    public static class StatusInfoExtensions
    {
        public static bool IsEventRaised(this StatusInfo statusInfo, int descriptionTextId)
        {
            foreach (var category in statusInfo.GetRaisedCategories(true))
            {
                foreach (var eventGroup in statusInfo.GetRaisedGroups(category.Id, true))
                {
                    if (statusInfo.GetRaisedEvents(eventGroup.Id, true)
                        .Any(evt => evt.DescriptionTextId == descriptionTextId))
                    {
                        // Stops at the first event whose description text id matches; false only
                        // if no raised event matches.
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool SetGroupCategoryMask(this StatusInfo statusInfo, ulong groupId, ulong categoryMask)
        {
            var eventGroup = statusInfo?.GetEventGroup(groupId);
            if (eventGroup == null)
            {
                // A missing group counts as a change, so a fallback group carrying the requested
                // mask is added and true is returned.
                statusInfo?.AddFallbackGroup(groupId, categoryMask);
                return true;
            }

            if (eventGroup.CategoryMask == categoryMask)
            {
                // An unchanged mask returns false, letting callers skip work.
                return false;
            }

            eventGroup.CategoryMask = categoryMask;
            return true;
        }

        public static void SetGroupFilter(this StatusInfo statusInfo, ulong groupId, IEnumerable eventList)
        {
            var eventGroup = statusInfo.GetEventGroup(groupId);
            if (eventGroup == null)
            {
                return;
            }

            // Unchecking all events first means ids absent from eventList end up unchecked.
            eventGroup.GetAllEvents(true, false).ForEach(evt => evt.IsChecked = false);
            foreach (var eventId in eventList)
            {
                // Each element is unboxed to ulong, so elements must be boxed ulong values or the
                // cast throws.
                eventGroup.GetEvent((ulong) eventId, false, true).IsChecked = true;
            }
        }
    }
}
