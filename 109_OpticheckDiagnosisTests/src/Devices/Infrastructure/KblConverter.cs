/*
 * Converter base for devices reached through an IKblDeviceCommunicator, so that subclasses
 * implement only the strongly typed KblIdentify.
 */
using HMI.Base.Communication;
using NE107.Lib.Bus.HART;
using NE107.Lib.Config;
using NE107.Lib.Payload;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Utils;
using System.Threading.Tasks;
using LogLibrary;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    public abstract class KblConverter : Converter
    {
        protected KblConverter(Environment environment) : base(environment)
        {
        }

        /// <summary>
        /// When the communicator is not an IKblDeviceCommunicator, KblIdentify is not called and
        /// the result is (false, null), so callers see a failed identification instead of an
        /// exception. Login behaviour is inherited unchanged from Converter.
        /// </summary>
        public sealed override Task<(bool, IVerificationParams)> Identify(IDeviceCommunicator deviceCommunicator, DeviceParams deviceParams)
        {
            return deviceCommunicator is IKblDeviceCommunicator kblDeviceCommunicator ? this.KblIdentify(kblDeviceCommunicator, deviceParams) : 
                                                                                      Task.FromResult<(bool, IVerificationParams)>((false, null));
        }

        public abstract Task<(bool, IVerificationParams)> KblIdentify(IKblDeviceCommunicator deviceCommunicator, DeviceParams deviceParams);
    }
}
