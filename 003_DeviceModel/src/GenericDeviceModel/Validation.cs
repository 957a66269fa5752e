/*
 * Empty protobuf-serializable class with only a parameterless constructor.
 */
using static DeviceModel.LocalizationModel.TextProvider;

using ProtoBuf;

namespace DeviceModel.GenericDeviceModel
{
    [ProtoContract()]
    public class Validation
    {
        public Validation()
        {
        }
    }
}
