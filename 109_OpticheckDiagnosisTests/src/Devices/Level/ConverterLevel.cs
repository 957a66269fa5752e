/*
 * Identifies a GDC level converter and gathers the identification data that later attribute tests
 * report. GdcIdentify creates a new VerificationData from the caller's DeviceParams and stores it
 * in VerificationParams. It then reads the order codes, electronic revision and serial number from
 * the device through CheckDeviceIdentificationData. Finally it derives SILIoPresent from one
 * order-code character. The class also supplies the device object ids and the NE107 status
 * configuration type, which the base class and subclasses such as ConverterOptiwave15xx use.
 */
namespace OpticheckDiagnosis.Tests.Devices.Level
{
    using System;
    using System.Threading.Tasks;
    using HMI.Base.Communication;
    using NE107.Lib;
    using NE107.Lib.Config;
    using OpticheckDiagnosis.Tests.Devices.Infrastructure;
    using OpticheckDiagnosis.Tests.Level.Optiwave_15xx.NE107.HART;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Communication;
    using OpticheckDiagnosis.TestFramework.Utils;
    using Environment = OpticheckDiagnosis.Tests.Environment;

    public class ConverterLevel : GdcConverter
    {
        public ConverterLevel(Environment environment)
            : base(environment)
        {
        }

        /// <summary>
        /// Always answers false for this converter, so no login is required up front. A subclass
        /// can still override this.
        /// </summary>
        protected override bool IsInitialLoginRequired()
        {
            return false;
        }

        /// <summary>
        /// CgProduction holds the order code recorded at production. CgRaw, below, is the object
        /// read both as the detected code and as the raw code.
        /// </summary>
        internal override GdcDeviceObjectId CgProduction => new GdcDeviceObjectId("32518.29");

        internal override GdcDeviceObjectId CgRaw => new GdcDeviceObjectId("32519.33");
        internal override GdcDeviceObjectId ElectronicRevision => new GdcDeviceObjectId("53012.33");
        internal override GdcDeviceObjectId ConverterSerial => new GdcDeviceObjectId("53000.33");
        internal override GdcDeviceObjectId NE107Mapping => new GdcDeviceObjectId("32592.33");
        internal override GdcDeviceObjectId NE107GroupStatus => new GdcDeviceObjectId("32549.33");
        internal override GdcDeviceObjectId NE107DetailedGroupStatus => new GdcDeviceObjectId("32545.39");
        internal GdcDeviceObjectId HmiPassword => new GdcDeviceObjectId("32710.33");
        internal GdcDeviceObjectId HmiLogin => new GdcDeviceObjectId("32700.39");
        internal GdcDeviceObjectId CurrentUserAccess => new GdcDeviceObjectId("32705.33");
        /// <summary>
        /// VerificationParams is replaced before any device read, so after a failed read it holds
        /// the caller's data without order codes, while the method returns (false, null).
        /// SILCertification always starts as the no-SIL label; nothing in this class changes it.
        /// </summary>
        public override async Task<(bool, IVerificationParams)> GdcIdentify(
            IGdcDeviceCommunicator deviceCommunicator,
            DeviceParams deviceParams)
        {
            VerificationParams = new VerificationData
            {
                ProductName = deviceParams.ProductName,
                SensorName = deviceParams.SensorName,
                SystemSerialNumber = deviceParams.SystemSerialNumber,
                ConverterVNumber = deviceParams.ConverterVNumber,
                SensorVNumber = deviceParams.SensorVNumber,
                SILCertification = Environment.Translations.LabelNoSILCapabilities
            };

            if (!await this.CheckDeviceIdentificationData(deviceCommunicator, this.VerificationParams))
            {
                return (false, null);
            }

            // Index 8 is the order code feature that CheckCGNumbers calls Feature4 (I/O A), the one
            // whose options include '2', '3' and '4'; shorter codes leave SILIoPresent unchanged.
            if (this.VerificationParams.CGDetected.Length > 8)
            {
                switch (this.VerificationParams.CGDetected[8])
                {
                    case '2':
                    case '3':
                    case '4':
                        this.VerificationParams.SILIoPresent = true;
                        break;
                    default:
                        this.VerificationParams.SILIoPresent = false;
                        break;
                }
            }

            return (true, VerificationParams);
        }

        internal override INE107StatusConfig CreateNE107StatusConfig()
        {
            return new NE107StatusConfig();
        }

        /// <summary>
        /// Only the first CgRaw read decides the result. Every later read that fails just leaves
        /// its field as it was, and the method still returns true.
        /// </summary>
        private async Task<bool> CheckDeviceIdentificationData(IGdcDeviceCommunicator deviceCommunicator, VerificationData verificationData)
        {
            // The first read fills CGDetected, and a second read of the same object fills CGRaw.
            // So both fields come from CgRaw, and CGRaw can stay unset if only the second read
            // fails.
            var (success, cg) = await deviceCommunicator.ReadString(CgRaw);
            if (success)
            {
                verificationData.CGDetected = cg;

                (success, cg) = await deviceCommunicator.ReadString(CgProduction);
                if (success)
                {
                    verificationData.CGProduction = cg;
                }

                (success, cg) = await deviceCommunicator.ReadString(CgRaw);
                if (success)
                {
                    verificationData.CGRaw = cg;
                }

                (success, cg) = await deviceCommunicator.ReadString(ElectronicRevision);
                if (success)
                {
                    verificationData.ElectronicRevision = cg;
                }
                // The converter serial is read as a 32-bit unsigned number, not as a string like
                // the other fields.
                var (_success, serial) = await deviceCommunicator.ReadUInt32(ConverterSerial);
                if (_success)
                {
                    verificationData.ConverterSerial = serial;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
    }

}
