/*
 * Common shape of model items: identity, names, description, validity, and an event raised on
 * change.
 */
using System.ComponentModel;

namespace DeviceModel.GenericDeviceModel.Interfaces
{
    public interface IBasicModelItem
    {
        string Id { get; }

        string SymbolicName { get; }

        string Description { get; }


        bool Valid { get; }

        event ItemChangedEvent ItemChanged;
    }
}
