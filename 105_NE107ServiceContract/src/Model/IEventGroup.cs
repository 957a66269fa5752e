/*
 * Describes one event group: its ID, a settable category mask, texts, a fixed-mapping flag, and
 * its full and raised event lists.
 */
using System.Collections.Generic;
using TextResources;

namespace NE107.Service.Contract.Model
{
    public interface IEventGroup
    {
        ulong ID { get; }
        ulong CategoryMask { get; set; }
        ITextResource Label { get; }
        ITextResource Description { get; }
        bool IsMappingFixed { get; }
        IEnumerable<IEvent> RaisedEvents { get; }
        IEnumerable<IEvent> Events { get; }
        bool IsUnknown { get; }
    }
}
