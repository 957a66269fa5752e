/*
 * Adds nothing of its own; all type loading comes from TypeLoaderBase, parameterized with
 * IHartDevice.
 */
namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
  public class SupportedHartDeviceTypeLoader : TypeLoaderBase<Interfaces.IHartDevice>
  {       

  }
}
