/*
 * Device meta information: a name, a device type, an image id, and an image stream marked
 * SkipFromWebGenerator.
 */
using System.IO;
using HMI.Core.Utils;
using DeviceMetaInfo;

namespace HMI.Core.Services.DeviceIdentification.ServiceModel;

public interface IMetaInfo
{
    string Name { get; }

    [SkipFromWebGenerator]
    Stream Image { get; }

    string ImageId { get; }
    DeviceType DeviceType { get; }
}
