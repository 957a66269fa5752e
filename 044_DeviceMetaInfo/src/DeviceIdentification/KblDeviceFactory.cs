/*
 * Picks a KBL device model for the given arguments and returns its metadata. Create walks the
 * types from SupportedKblDeviceTypeLoader in order and calls each type's static IsCompatible with
 * the whole argument container. It builds the first match from that container and converts it with
 * ToKblDeviceMetaInfo. With no match it throws UnknownDeviceException, and unlike the HART path
 * there is no manufacturer table lookup first.
 */
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.FieldDeviceIdentification;
using DeviceMetaInfo.HartDeviceIdentification.HartDevices;
using DeviceMetaInfo.KblDeviceIdentification;
using System;

namespace DeviceMetaInfo.DeviceIdentification
{
    internal class KblDeviceFactory : IKblDeviceFactory
    {
        /// <summary>
        /// This field holds the device found by the latest call to Create, or null if none matched.
        /// </summary>
        private KblDevice detectedKblDevice;
        private readonly SupportedKblDeviceTypeLoader supportedKblDeviceTypeLoader;

        public KblDeviceFactory()
        {
            supportedKblDeviceTypeLoader = new SupportedKblDeviceTypeLoader();
        }
        
        public KblDeviceMetaInfo Create(KblArgumentsContainer kblArgumentsContainer)
        {
            // Reset so that a call matching nothing throws instead of returning the device from
            // the previous call.
            detectedKblDevice = null;
            foreach (var hartDevice in supportedKblDeviceTypeLoader.LoadTypes())
            {
                var method = hartDevice.GetMethod("IsCompatible");
                object[] objects = new object[] { kblArgumentsContainer };
                // IsCompatible must be static, accept the argument container and return bool, or
                // the invoke or the unboxing fails.
                bool isExecutable = (bool)method.Invoke(null, objects);
                if (isExecutable)
                {
                    // The first type that accepts the container wins, so the loader's order sets
                    // priority; the type needs a constructor taking the container.
                    detectedKblDevice = (KblDevice)Activator.CreateInstance(hartDevice, kblArgumentsContainer);
                    break;
                }
            }

            if (detectedKblDevice != null)
            {
                return detectedKblDevice.ToKblDeviceMetaInfo();
            }

            throw new UnknownDeviceException();
        }
    }
}
