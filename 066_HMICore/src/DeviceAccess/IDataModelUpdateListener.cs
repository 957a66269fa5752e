/*
 * Receiver of data model changes from outside, given as update event arguments.
 */
namespace HMI.Core.DeviceAccess
{
    public interface IDataModelUpdateListener
    {
        void DataModelChangedFromOutside(DataModelUpdatedEventArgs args);
    }
}
