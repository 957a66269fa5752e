/*
 * Describes one event: its ID, text resources, a numeric description text ID, an unknown marker,
 * and settable Enabled and IsChecked flags.
 */
using TextResources;

namespace NE107.Service.Contract.Model
{
    public interface IEvent
    {
        ulong ID { get; }
        ITextResource Label { get; }
        ITextResource Description { get; }
        int DescriptionTextId { get; }
        ITextResource Measures { get; }
        bool Enabled { get; set; }
        bool IsUnknown { get; }
        bool IsChecked { get; set; }
    }
}
