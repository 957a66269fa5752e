/*
 * Detects which supported field device class matches a connected device, and asks a matched class
 * for extra device information. Create reads the initial object infos and turns them into a
 * FieldDeviceId. It then calls each loaded type's static IsCompatible through reflection, builds
 * the first match with its FieldDeviceId constructor and awaits its Identify before returning it.
 * GetAdditionalDeviceInformation instead picks the type whose static IsDeviceType accepts the
 * given DeviceType and awaits that type's static GetAdditionalDeviceInformation. Both methods
 * throw UnknownDeviceException when no loaded type matches.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification
{
  class FieldDeviceFactory : IFieldDeviceFactory
  {
    /// <summary>
    /// This is kept on the instance and cleared at the start of each detection in Create, so a call
    /// that finds no match throws instead of returning an earlier device.
    /// </summary>
    FieldDevice detectedFieldDevice;
    private readonly SupportedFieldDeviceTypeLoader supportedFieldDeviceTypeLoader;

    public FieldDeviceFactory()
    {
      this.supportedFieldDeviceTypeLoader = new SupportedFieldDeviceTypeLoader();
    }

    public async Task<IFieldDevice> Create(IDeviceCommunicationController communicationController)
    {
      // A failed read stops detection before any payload is interpreted.
      var communicationResult = await communicationController.Read(FieldDeviceId.GdcInitialObjectInfos);
      if (communicationResult.CommunicationErrorOccured)
        throw new DeviceCommunicationException();

      var interpretedPayLoad = new InterpretedPayload(FieldDeviceId.GdcInitialObjectInfos, communicationResult);

      var fieldDeviceId = new FieldDeviceId(interpretedPayLoad);
      // An id that fails validation is reported with the same exception as a failed read.
      if (!fieldDeviceId.IsValid())
        throw new DeviceCommunicationException();

      detectedFieldDevice = null;

      var types = supportedFieldDeviceTypeLoader.LoadTypes();
      // The order of the loader's types decides the result: the first type whose IsCompatible
      // returns true is created and the loop stops, so later compatible types are never tried.
      foreach (var type in types)
      {
        var method = type.GetMethod("IsCompatible");
        var param = new FieldDeviceId[] { fieldDeviceId };
        var isCompatible = (bool)method.Invoke(null, param);

        if (isCompatible)
        {
          // Each supported type needs a public constructor that takes a single FieldDeviceId.
          detectedFieldDevice = (FieldDevice)Activator.CreateInstance(type, new object[] { fieldDeviceId });
          break;
        }
      }

      if (detectedFieldDevice != null)
      {
        await detectedFieldDevice.Identify(communicationController);
        return detectedFieldDevice;
      }

      throw new UnknownDeviceException();
    }

    public async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(IDeviceCommunicationController communicationController, DeviceType deviceType)
    {
      var types = supportedFieldDeviceTypeLoader.LoadTypes();
      foreach (var type in types)
      {
        var isDeviceType = (bool)type.GetMethod("IsDeviceType").Invoke(null, new object[] { deviceType });

        if (isDeviceType)
        {
          var methodInfo = type.GetMethod("GetAdditionalDeviceInformation");
          // A matched type without this static method yields null rather than an exception.
          if (methodInfo == null)
            return null;

          Task task = (Task)methodInfo.Invoke(null, new object[] { communicationController });
          await task.ConfigureAwait(false);

          // The task is held only as Task, so the value of its Result property is read through
          // reflection after the await has completed.
          var additionalInfo = task.GetType().GetProperty("Result").GetValue(task);

          return (IAdditionalFieldDeviceInfo)additionalInfo;
        }
      }

      throw new UnknownDeviceException();
    }
  }
}
