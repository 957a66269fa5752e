/*
 * Holds an opaque instance object and four asynchronous delegates that act on a device
 * communicator: identification, which returns a success flag and verification parameters, plus
 * login, HMI login and a feature check, each returning a flag.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Runtime.TestFramework
{
    internal class Converter
    {
        public delegate Task<(bool NoErrorsOccured, IVerificationParams VerificationParams)> IdentifyMethod(IDeviceCommunicator gdcCommunicator, DeviceParams deviceParams);

        public delegate Task<bool> LoginMethod(IDeviceCommunicator gdcCommunicator);

        public delegate Task<bool> LoginAsHmiMethod(IDeviceCommunicator gdcCommunicator);

        public delegate Task<bool> IsVerificationFeatureEnabledMethod(IDeviceCommunicator gdcCommunicator);

        /// <summary>
        /// The runner passes this object unchanged as the first argument of every test's Run call.
        /// </summary>
        public object Instance { get; set; }
        public IdentifyMethod Identify { get; set; }
        public LoginMethod Login { get; set; }
        public LoginAsHmiMethod LoginAsHmi { get; set; }
        public IsVerificationFeatureEnabledMethod IsVerificationFeatureEnabled { get; set; }

        public int TestCoveragePercent { get; set; }
    }
}
