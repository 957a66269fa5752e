/*
 * Adapts a payload EventGroup to the IEventGroup contract, forwarding scalar properties to the
 * wrapped group and wrapping its events in StatusEvent adapters. CategoryMask writes through to
 * the group. RaisedEvents and Events are lazy iterators: the group's list is fetched only when
 * enumeration starts, and each new enumeration fetches it again.
 */
using System.Collections.Generic;
using NE107.Lib.Payload.Components;
using NE107.Service.Contract.Model;
using TextResources;

namespace NE107.Service.Model
{
    public class StatusGroup : IEventGroup
    {
        private EventGroup backingField;

        public StatusGroup(EventGroup group)
        {
            this.backingField = group;
        }

        public ulong ID
        {
            get
            {
                return this.backingField.Id;
            }
        }

        public ulong CategoryMask
        {
            get
            {
                return this.backingField.CategoryMask;
            }
            set
            {
                this.backingField.CategoryMask = value;
            }
        }

        public ITextResource Label
        {
            get
            {
                return this.backingField.Label;
            }
        }

        public ITextResource Description
        {
            get
            {
                return this.backingField.Description;
            }
        }

        public bool IsMappingFixed
        {
            get
            {
                return this.backingField.MappingFixed;
            }
        }

        public bool IsUnknown
        {
            get
            {
                // The contract's unknown flag maps to the group's fallback flag.
                return this.backingField.IsFallbackGroup;
            }
        }

        public IEnumerable<IEvent> RaisedEvents
        {
            get
            {
                // Runs when enumeration begins, not when the property is read; a null list yields
                // an empty sequence instead of an exception.
                List<Event> raisedEvents = this.backingField.GetRaisedEvents(true);
                if (raisedEvents != null)
                {
                    foreach (Event @event in raisedEvents)
                    {
                        yield return new StatusEvent(@event);
                    }
                }
            }
        }

        public IEnumerable<IEvent> Events
        {
            get
            {
                List<Event> events = this.backingField.GetAllEvents(true);
                if (events != null)
                {
                    // A new wrapper is made for each event on every enumeration, so wrappers
                    // differ between passes but share the same underlying Event objects.
                    foreach (Event @event in events)
                    {
                        yield return new StatusEvent(@event);
                    }
                }
            }
        }
    }
}
