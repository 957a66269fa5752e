/*
 * Specialises the level converter for the Optiwave 15xx family, shown under the fixed name
 * "GALRADEX 1520". GdcLogin prompts for an operator password only when the current access level is
 * below User. ReadNE107Status refreshes the NE107 group states in three steps. It clears every
 * event group, reads the group status word and decodes it with a fixed mapping. It then reads
 * detailed status only for the groups that are raised. The remaining object ids are further device
 * objects that this class does not read itself.
 */
namespace OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading.Tasks;
    using HMI.Base.Communication;
    using HMI.Core;
    using NE107.Lib;
    using NE107.Lib.Bus.HART;
    using NE107.Lib.Config;
    using NE107.Lib.Payload.Components;
    using OpticheckDiagnosis.Tests.Devices.Level;
    using OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.UnitLibrary;
    using OpticheckDiagnosis.Tests.Level.Optiwave_15xx.NE107.HART;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using OpticheckDiagnosis.TestFramework.Utils;
    using Environment = OpticheckDiagnosis.Tests.Environment;
    using TextResources;

    [CGOptiwave15xxAttribute(new string[] { "^CGOW.{6}$" })]
    [ConverterAttribute(TestCoveragePercentKey = 97)]

    public class ConverterOptiwave15xx : ConverterLevel
    {
        public const string CGOW = "^CGOW.{6}$";

        public ConverterOptiwave15xx(Environment environment)
            : base(environment)
        {
            this.Name = "GALRADEX 1520".ToTextResource();
        }

        // Only the value of the CurrentUserAccess read is compared with AccessRole.User. At User
        // level or above, the method returns true without prompting.
        protected override async Task<bool> GdcLogin(IGdcDeviceCommunicator gdcDeviceCommunicator)
        {
            //Read CurrentUserAccess
            if ((await gdcDeviceCommunicator.ReadUInt16(CurrentUserAccess)).Item2 < (ushort)AccessRole.User)
            {
                var passwordResult = await this.Environment.UserInteraction.ShowPasswordMessageBox(true, 4, this.Environment.Translations.OperatorPassword.Value);

                // Input that is not a number from 0 to 65535 ends the login with false.
                if (ushort.TryParse(passwordResult.Item2, out ushort hmiPassword))
                {
                    // The login frame is 1, the two password bytes in machine byte order, and then
                    // 1. For example, password 1234 (0x04D2) gives {1, 0xD2, 0x04, 1} on a
                    // little-endian machine.
                    var hmiLoginValue = new byte[] { 1, BitConverter.GetBytes(hmiPassword)[0], BitConverter.GetBytes(hmiPassword)[1], 1 };
                    var (success, userIdentity) = await gdcDeviceCommunicator.ReadUInt16(HmiLogin, hmiLoginValue);
                    // Login counts as successful only when the device answers with an identity
                    // other than NoAccess, that is when the password granted access.
                    return success && userIdentity != (int)AccessRole.NoAccess;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        // Returns false when no status info is configured, or when any device read or group update
        // fails. If SetMapping rejects the mapping, no group counts as raised, and the method
        // returns true with every group cleared.
        public override async Task<bool> ReadNE107Status(IGdcDeviceCommunicator deviceCommunicator)
        {
            if (NE107StatusInfo == null)
            {
                return false;
            }

            var result = await deviceCommunicator.ReadDeviceObject(this.NE107GroupStatus);

            if (!result.IsSuccess)
            {
                return false;
            }

            // Extract raised group indices for NE 107 groups
            var resultString = result.Data.ToHexString();

            foreach (var eventGroup in NE107StatusInfo.GetEventGroups(false, true))
            {
                if (eventGroup != null)
                {
                    // Each group is cleared first, so a group that is no longer raised does not
                    // keep details from an earlier read.
                    NE107StatusInfo.SetGroupStatus(eventGroup.Id, "00000000");
                }
            }

            // The HART-to-GDC conversion is applied only on Bluetooth, and only when the status
            // info is not already using a GDC mapping.
            var matchingMapping = Environment.CommunicationBus == BusType.Bluetooth
                && !NE107StatusInfo.IsGDCMapping;

            // A fixed mapping string is used here; the NE107Mapping object is not read from the
            // device.
            var mapping = matchingMapping
                 ? ConversionHART.ConvertMappingHART2GDC("0000000000000000000000000000000100000004000000200000001000008080")
                 : "0000000000000000000000000000000100000004000000200000001000008080";

            var raisedGroupIndices = new List<ulong>();

            if (NE107StatusInfo.SetMapping(mapping, true))
            {
                NE107StatusInfo.ExtractRaisedGroupIndices(resultString, out raisedGroupIndices);
            }

            for (int idx = 0; idx < raisedGroupIndices.Count; idx++)
            {
                // The group index is sent as a single byte, the argument of the detailed-status
                // read.
                var groupIndex = (byte)raisedGroupIndices[idx];
                result = await deviceCommunicator.ReadDeviceObject(this.NE107DetailedGroupStatus, new[] { groupIndex });

                if (!result.IsSuccess)
                {
                    return false;
                }

                var detailsString = result.Data.ToHexString();
                // The first byte of the reply (two hex characters) is dropped before the rest is
                // stored: "05AABBCCDD" becomes "AABBCCDD".
                detailsString = detailsString.Remove(0, 2);

                if (!NE107StatusInfo.SetGroupStatus(groupIndex, detailsString))
                {
                    return false;
                }
            }

            return true;
        }



        internal GdcDeviceObjectId QuickOp_OP_REQ_UPDATE_DIAGNOSTIC_DATA => new GdcDeviceObjectId("60065.33");
        internal GdcDeviceObjectId DiagSensorVoltage3V3 => new GdcDeviceObjectId("30000.33");
        internal GdcDeviceObjectId DiagMainVoltage3V3 => new GdcDeviceObjectId("30016.33");
        internal GdcDeviceObjectId DiagAdcVRef => new GdcDeviceObjectId("30006.33");
        internal GdcDeviceObjectId DiagReadBackCurrent_mA => new GdcDeviceObjectId("30020.33");
        internal GdcDeviceObjectId CurrentOutput_mA => new GdcDeviceObjectId("42034.33");
        internal GdcDeviceObjectId MaxDriftCurrentOutput => new GdcDeviceObjectId("50436.33");
        internal GdcDeviceObjectId DiagSensorDeltaCorrectedLensPeakAmplitude => new GdcDeviceObjectId("30032.33");
        internal GdcDeviceObjectId SensorDeltaCorrectedLensPeakAmplitude_MaxVal => new GdcDeviceObjectId("65412.33");
        internal GdcDeviceObjectId CurrentTimeStamp => new GdcDeviceObjectId("42000.33");
        internal GdcDeviceObjectId DiagLastConfigChangeTimestamp => new GdcDeviceObjectId("30036.33");
        internal GdcDeviceObjectId SimulationVariableType => new GdcDeviceObjectId("36009.33");
        internal GdcDeviceObjectId SimulationVariableValue => new GdcDeviceObjectId("36011.33");
        internal GdcDeviceObjectId DistanceValue => new GdcDeviceObjectId("42009.33");
        internal GdcDeviceObjectId LengthUnit => new GdcDeviceObjectId("50601.33");
    }
}
