/*
 * Outcome of a direct device request: succeeded, failed or discarded.
 */
namespace DeviceModel
{
    public enum RequestStatus
    {
        Success,
        Failure,
        Discarded
    }
}
