/*
 * Kind of logged event: a numeric id, a display name and an icon.
 */
using TextResources;

namespace EventLog.Service.API
{
    public interface ILogEventType
    {
        int Id { get; }

        ITextResource Name { get; }

        ILogEventResourceImage ResourceImage { get; }
    }
}
