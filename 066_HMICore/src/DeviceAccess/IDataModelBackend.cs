/*
 * Data model source that raises an event on updates from an external source and registers
 * IDataModelUpdateListener instances.
 */
using System;

namespace HMI.Core.DeviceAccess
{
    public interface IDataModelBackend
    {
        event EventHandler<DataModelUpdatedEventArgs> DataModelUpdatedFromExternalSource;

        void AddDataModelUpdateListener(
            IDataModelUpdateListener dataModelListener);
    }
}
