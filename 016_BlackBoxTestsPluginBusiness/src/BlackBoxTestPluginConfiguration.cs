/*
 * Converts host, bus, device and BLE settings from core and device-identification types into the
 * black-box test enums that describe a test target. Each converted value is computed once in the
 * constructor and stored in a settable property. A small holder for an enabled flag and an integer
 * level sits beside it.
 */
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Base.Communication;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using DeviceMetaInfo;
using BlackBoxTestsPlugin.Business.Interfaces;

namespace BlackBoxTestsPlugin.Business
{
    internal class BlackBoxTestSettings : ITestTarget
    {
        /// <summary>
        /// With only the two required arguments, the target gets BLEConnection ProtocolV4 (from the
        /// default ON) and SILSupported false.
        /// </summary>
        public BlackBoxTestSettings(
            HostType hostType,
            BusType comProt,
            DeviceType deviceType = DeviceMetaInfo.DeviceType.Unknown,
            BLEConnection bleConnection = HMI.Core.Services.DeviceIdentification.ServiceModel.BLEConnection.ON,
            bool silSupported = false,
            string deviceTag = "")
        {
            // Each value is converted once here. Assigning a property later skips the mapping, so
            // setting HostType afterwards stores the given enum as is.
            HostType = setHostType(hostType);
            BLEConnection = setBLEConnection(bleConnection);
            DeviceType = setDeviceType(deviceType);
            CommunicationProtocol = setComProt(comProt);
            DeviceTag = deviceTag;
            SILSupported = silSupported;
        }
        public BlackBoxTestHostType HostType { get; set; }
        public BlackBoxTestCommunicationProtocol CommunicationProtocol { get; set; }
        public BlackBoxTestDeviceType DeviceType { get; set; }
        public bool SILSupported { get; set; }
        public BlackBoxTestBLEConnection BLEConnection { get; set; }
        public string DeviceTag { get; set; }
        private BlackBoxTestDeviceType setDeviceType(DeviceType deviceType)
        {
            switch(deviceType)
            {
                default:
                    {
                        return BlackBoxTestDeviceType.All;
                    }
            }
        }

        private BlackBoxTestCommunicationProtocol setComProt(BusType type)
        {
            switch(type)
            {
                default:
                    {
                        return BlackBoxTestCommunicationProtocol.None;
                    }
            }
        }

        private BlackBoxTestHostType setHostType(HostType hostType)
        {
            switch (hostType)
            {
                // Only Mobile has a test host equivalent. Any other host type falls to None.
                case HMI.Core.HostType.Mobile:
                    {
                        return BlackBoxTestHostType.Touch;
                    }
                default:
                    {
                        return BlackBoxTestHostType.None;
                    }
            }
        }

        private BlackBoxTestBLEConnection setBLEConnection(BLEConnection type)
        {
            // The enum is reduced to a string so that only an explicit OFF selects ProtocolV3. ON,
            // and any other value, end up as ProtocolV4.
            var onOff = type == HMI.Core.Services.DeviceIdentification.ServiceModel.BLEConnection.OFF ? "off" : "on";
            switch (onOff)
            {
                case "off":
                    {
                        return BlackBoxTestBLEConnection.ProtocolV3;
                    }
                default:
                    {
                        return BlackBoxTestBLEConnection.ProtocolV4;
                    }
            }
        }
    }
    internal class ToggleState
    {
        public bool Enabled;
        public int Level;
        /// <summary>
        /// Stores both arguments unchanged, with no validation or range check on the level.
        /// </summary>
        public ToggleState(bool isParsed, int parsedInt)
        {
            this.Enabled = isParsed;
            this.Level = parsedInt;
        }
    }
}
