/*
 * Abstract base for device converters. It holds the shared test Environment, the VerificationData
 * that the identification steps fill, a display name, and the category and skip keys used to group
 * results. Subclasses implement Identify. Login calls DoLogin only when IsInitialLoginRequired
 * returns true, and otherwise succeeds at once. LoginAsHmi calls DoLogin unconditionally. By
 * default no login is required, and DoLogin succeeds without any device traffic.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;
using TextResources;
using Environment = OpticheckDiagnosis.Tests.Environment;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    /// <summary>
    /// Inherit from one of the classes:
    /// <see cref="GdcConverter"/> or
    /// <see cref="KblConverter"/>
    /// </summary>
    public abstract class Converter
    {
        public Converter(Environment environment)
        {
            Environment = environment;
        }

        public Environment Environment { get; protected set; }

        internal VerificationData VerificationParams { get; set; }

        /// <summary>
        /// Starts as an empty text resource rather than null, because DetermineAttributes passes it
        /// straight into a result line even when a subclass never sets it.
        /// </summary>
        internal ITextResource Name { get; set; } = "".ToTextResource();

        public const string MeterIdentificationCatKey = @"MeterIdentification";

        public const string SensorElectronicsCatKey = @"SensorElectronics";
        public const string SensorElectronicsSkippedEntryKey = @"SensorCircuits";

        public const string SensorCatKey = @"Sensor";
        public const string SensorSkippedEntryKey = @"ElectricalProperties";

        public const string IOCatKey = @"IO";
        public const string IOSkipKey = @"AnalogDigitalIO";

        public const string SkippedDetailsKey = "SkipDetails";

        /// <summary>
        /// These are the only two values GetCommunicationInterface can return: 1 for HART and 2 for
        /// any other bus.
        /// </summary>
        protected const byte CommunicationInterface_Hart = 1;
        protected const byte CommunicationInterface_NonHart = 2;

        [ConverterIdentification]
        public abstract Task<(bool, IVerificationParams)> Identify(IDeviceCommunicator deviceCommunicator, DeviceParams deviceParams);

        /// <summary>
        /// Is used especially for setting InitialMessage/Password for PA-Fieldbus Converter Type: HMI_DC_SENSOR_TYPE_PA_FIELDBUS_2
        /// and>= Version 2.0.0
        /// </summary>
        /// <returns></returns>
        protected virtual bool IsInitialLoginRequired()
        {
            return false;
        }

        public byte GetCommunicationInterface()
        {
            // Every bus type other than HART, whatever it is, falls through to the non-HART code.
            if (this.Environment.CommunicationBus == BusType.HART)
            {
                return CommunicationInterface_Hart;
            }
            return CommunicationInterface_NonHart;
        }

        [ConverterLogin]
        public async Task<bool> Login(IDeviceCommunicator deviceCommunicator)
        {
            // When no initial login is needed, the device is never contacted and the login counts
            // as successful.
            if (!IsInitialLoginRequired())
            {
                return true;
            }

            return await DoLogin(deviceCommunicator);
        }

        /// <summary>
        /// Logs in with e.g. for Service-Login HMI password
        /// </summary>
        /// <param name="deviceCommunicator"></param>
        /// <returns></returns>
        [ConverterLoginAsHmi]
        public async Task<bool> LoginAsHmi(IDeviceCommunicator deviceCommunicator)
        {
            return await DoLogin(deviceCommunicator);
        }

        /// <summary>
        /// GdcConverter seals this override and routes it to GdcLogin. If the communicator is not a
        /// GDC communicator, that override returns false.
        /// </summary>
        protected virtual async Task<bool> DoLogin(IDeviceCommunicator deviceCommunicator)
        {
            return await Task.FromResult(true);
        }
        protected virtual void Reset() { }
    }
}
