/*
 * Writes a whole device model to a stream and reads back a list of model items.
 */
using DeviceModel.GenericDeviceModel;
using System.Collections.Generic;
using System.IO;

namespace DeviceModel
{
    public interface IDeviceModelSerializer
    {
        void SerializeDeviceModel(Stream outputStream, DeviceModel model);

        List<BasicModelItem> DeserializeDeviceModel(Stream modelStream);
    }
}
