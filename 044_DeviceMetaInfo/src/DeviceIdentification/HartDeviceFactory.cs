/*
 * Turns HART identification arguments into HART device metadata. Create first looks up the device
 * type code, revision and manufacturer id in ManufacturerProvider's table and throws
 * UnknownDeviceException when no entry exists. Each type from SupportedHartDeviceTypeLoader is
 * then tested, in load order, through its IsCompatible method found by reflection. The first
 * compatible type is built with the device info and the SIL flag, and converted with
 * ToHARTDeviceMetaInfo. When no type accepts the device, Create also throws
 * UnknownDeviceException.
 */
using DeviceMetaInfo.DeviceIdentification.NamingLookups.Manufacturer;
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.FieldDeviceIdentification;
using DeviceMetaInfo.HartDeviceIdentification;
using DeviceMetaInfo.HartDeviceIdentification.HartDevices;
using System;

namespace DeviceMetaInfo.DeviceIdentification
{
    internal class HartDeviceFactory : IHartDeviceFactory
    {
        /// <summary>
        /// This field is cleared at the start of each call, so a call that matches no type throws
        /// instead of returning a device found earlier.
        /// </summary>
        private HartDevice detectedHartDevice;
        private readonly ManufacturerProvider manufacturerProvider;
        private readonly SupportedHartDeviceTypeLoader supportedHartDeviceTypeLoader;

        public HartDeviceFactory()
        {
            manufacturerProvider = new ManufacturerProvider();
            supportedHartDeviceTypeLoader = new SupportedHartDeviceTypeLoader();
        }

        public HARTDeviceMetaInfo Create(HartArgumentsContainer hartArgummentsContainer)
        {
            detectedHartDevice = null;
            // ManufacturerId is cast to int because the provider keys manufacturers by int; the
            // result is null when the code/revision pair or the manufacturer is missing.
            var deviceInfo = manufacturerProvider.GetNameByDeviceTypeCode(hartArgummentsContainer.DeviceTypeCode, hartArgummentsContainer.DeviceRevision, (int)hartArgummentsContainer.ManufacturerId);
            if (deviceInfo == null)
            {
                throw new UnknownDeviceException();
            }

            // IsCompatible receives this deviceInfo object, so the sub code has to be set before
            // the loop for types that test it.
            deviceInfo.DeviceSubTypeCode = hartArgummentsContainer.DeviceTypeSubCode;

            foreach (var hartDevice in supportedHartDeviceTypeLoader.LoadTypes())
            {
                // Invoke with a null target only works if IsCompatible is static and takes one
                // argument; the result is unboxed to bool, so it must return bool.
                var method = hartDevice.GetMethod("IsCompatible");
                object[] objects = new object[] { deviceInfo };
                bool isExecutable = (bool)method.Invoke(null, objects);
                if (isExecutable)
                {
                    // CreateInstance needs a constructor taking (deviceInfo, SilAvailable); the
                    // break keeps the first match, so the loader's order decides between types
                    // that both accept the device.
                    detectedHartDevice = (HartDevice)Activator.CreateInstance(hartDevice, deviceInfo, hartArgummentsContainer.SilAvailable);
                    break;
                }
            }

            if (detectedHartDevice != null)
            {
                return detectedHartDevice.ToHARTDeviceMetaInfo();
            }

            throw new UnknownDeviceException();
        }
    }
}
