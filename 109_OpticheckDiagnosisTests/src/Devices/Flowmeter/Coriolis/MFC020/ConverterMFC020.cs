/*
 * Builds the identification record for a KBL converter and fills it from the device. KblIdentify
 * first copies the caller's DeviceParams into a new VerificationData and stores it in the
 * inherited VerificationParams. It then calls CheckDeviceIdentificationData, which reads several
 * strings and a serial number through the communicator. Only the first read, CgDetected, decides
 * success; the other reads fill their fields only when they succeed. On success, the eighth
 * character of the detected code sets SILIoPresent, and the record is returned with true;
 * otherwise the result is (false, null).
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC020
{
    public class ConverterMFC020 : KblConverter
    {
        public ConverterMFC020(Environment environment) : base(environment) { }

        public override async Task<(bool, IVerificationParams)>
            KblIdentify(IKblDeviceCommunicator deviceCommunicator, DeviceParams deviceParams)
        {
            // The record is kept in the inherited VerificationParams as well as returned, so later
            // calls on this converter see the most recent identification. SILCertification starts
            // as the environment's empty text resource.
            VerificationParams = new VerificationData()
            {
                ProductName = deviceParams.ProductName,
                SensorName = deviceParams.SensorName,
                SystemSerialNumber = deviceParams.SystemSerialNumber,
                ConverterVNumber = deviceParams.ConverterVNumber,
                SensorVNumber = deviceParams.SensorVNumber,
                SILCertification = Environment.EmptyTextResource
            };

            // When the mandatory read fails, VerificationParams still holds the partly filled
            // record, but the caller receives null.
            if (!await CheckDeviceIdentificationData(deviceCommunicator, VerificationParams))
            {
                return (false, null);
            }

            // Index 7 is the eighth character, so the Length guard stops an out-of-range access.
            // For a shorter code, SILIoPresent keeps whatever value the record already had. For
            // example, an eighth character of '3' gives true, and '1' or '5' gives false.
            if (VerificationParams.CGDetected.Length > 7)
            {
                var c = VerificationParams.CGDetected[7];
                VerificationParams.SILIoPresent = (c == '2') || (c == '3') || (c == '4');
            }
            return (true, VerificationParams);
        }

        private async Task<bool> CheckDeviceIdentificationData(IKblDeviceCommunicator deviceCommunicator, VerificationData verificationData)
        {
            // This is the only read whose failure makes the method return false.
            var (isOk, cgDetectedString) = await deviceCommunicator.ReadString(CgDetected);
            if (isOk)
            {
                verificationData.CGDetected = cgDetectedString;
                (isOk, cgDetectedString) = await deviceCommunicator.ReadString(CgProduction);
                if (isOk)
                {
                    verificationData.CGProduction = cgDetectedString;
                }
                (isOk, cgDetectedString) = await deviceCommunicator.ReadString(CgRaw);
                if (isOk)
                {
                    verificationData.CGRaw = cgDetectedString;
                }
                (isOk, cgDetectedString) = await deviceCommunicator.ReadString(ElectronicRevision);
                if (isOk)
                {
                    verificationData.ElectronicRevision = cgDetectedString;
                }

                // On failure ConverterSerial keeps its previous value; the cast stores the read
                // value as a nullable uint.
                var (isOkConverter, rawConverterSerial) = await deviceCommunicator.ReadUInt32(ConverterSerial);
                if (isOkConverter)
                {
                    verificationData.ConverterSerial = (uint?)rawConverterSerial;
                }

                // Returns true whenever CgDetected was read, even if any of the later reads
                // failed.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Expression-bodied properties, so a new object ID is built on each access.
        /// </summary>
        internal GdcDeviceObjectId ElectronicRevision => new GdcDeviceObjectId("32521.29");
        internal GdcDeviceObjectId ConverterSerial => new GdcDeviceObjectId("32518.29");
        internal GdcDeviceObjectId CgDetected => new GdcDeviceObjectId("32521.29");
        internal GdcDeviceObjectId CgProduction => new GdcDeviceObjectId("32518.29");
        internal GdcDeviceObjectId CgRaw => new GdcDeviceObjectId("32519.33");
    }
}
