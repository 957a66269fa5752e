using System;

namespace DeviceMetaInfo.FieldDeviceIdentification
{
  /// <summary>
  /// Thrown when a read fails or the identification data it returns is not valid.
  /// </summary>
  public class DeviceCommunicationException : Exception
  {
    public DeviceCommunicationException()
      : base("Device communication error occured")
    {
    }
  }
}
