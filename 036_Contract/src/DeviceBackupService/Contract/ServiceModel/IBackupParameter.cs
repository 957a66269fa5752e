/*
 * Describes one saved device parameter: its id, raw byte value, categories, and string forms of id
 * and value.
 */
using System.Collections.Generic;
using Communication;

namespace DeviceBackupService.Contract.ServiceModel
{
    public interface IBackupParameter
    {
        BaseDeviceObjectId Id { get; set; }

        byte[] Value { get; set; }

        IEnumerable<string> AslCategory { get; set; }

        string IdAsString();

        string ValueAsString();

        string Name { get; }
    }
}
