/*
 * Adds nothing of its own; all type loading comes from TypeLoaderBase, parameterized with
 * IKblDevice.
 */
using DeviceMetaInfo.KblDeviceIdentification.Interfaces;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
  public class SupportedKblDeviceTypeLoader : TypeLoaderBase<IKblDevice>
  {       

  }
}
