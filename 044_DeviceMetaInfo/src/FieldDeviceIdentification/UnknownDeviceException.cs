/*
 * Fixed-message exception thrown when no supported device type matches the device.
 */
using System;




namespace DeviceMetaInfo.FieldDeviceIdentification
{
  public class UnknownDeviceException : Exception
  {
    public UnknownDeviceException()
      : base("Unsupported field device")
    {
    }
  }
}
