using DeviceBackupService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using System.Text;
using Communication;
using ProtoBuf;

namespace DeviceBackupService.ServiceModel
{
    [ProtoContract(AsReferenceDefault = true)]
    [ProtoInclude(50, typeof(BaseDeviceObjectId))]
    public class BackupParameter : IBackupParameter
    {
        [ProtoMember(41)]
        public BaseDeviceObjectId Id { get; set; }

        [ProtoMember(42)]
        public byte[] Value { get; set; }

        [ProtoMember(43)]
        public IEnumerable<string> AslCategory { get; set; }
        [ProtoIgnore]
        public string Name => Id.ToString();
        public string IdAsString()
        {
            return Id.AsString();
        }

        public string ValueAsString()
        {
            string realValue = string.Empty;

            // Only data model parameter and GDC ids produce text; every other id type yields an empty string.
            switch (Id.Type)
            {
                case HMI.Base.Communication.DeviceObjectIdType.DataModelParameter:
                    // Data model parameter values are decoded as UTF-16 little-endian text.
                    realValue = ByteArrayToString(Value);
                    break;

                case HMI.Base.Communication.DeviceObjectIdType.Gdc:
                    // GDC values become uppercase hex with no separators, e.g. bytes 0A 1F give
                    // "0A1F".
                    realValue = ByteArrayToHexString(Value);
                    break;
            }

            return realValue;
        }

        public string ByteArrayToString(byte[] data)
        {
            // A null value gives an empty string rather than throwing.
            return data != null ? Encoding.Unicode.GetString(data) : string.Empty;
        }

        public string ByteArrayToHexString(byte[] data)
        {
            return data != null ? BitConverter.ToString(data).Replace("-", "") : string.Empty;
        }
    }
}
