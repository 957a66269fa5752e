/*
 * Icon reference for an event type: path, assembly name, embedded flag.
 */
namespace EventLog.Service.API
{
    public interface ILogEventResourceImage
    {
        string IconPath { get; }

        string AssemblyName { get; }

        bool IsEmbeddedResorce { get; }
    }
}
