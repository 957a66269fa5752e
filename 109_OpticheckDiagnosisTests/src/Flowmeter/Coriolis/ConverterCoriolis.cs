/*
 * Adds an HMI login check to the Coriolis converter: LoginAsHmi reads the stored HMI password from
 * the device and, when one is set, asks the user for it and compares the two.
 */
using System.Threading.Tasks;
using HMI.Base;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis
{
    internal abstract class ConverterCoriolis : ConverterFlowmeter
    {

        #region Implementation

        public ConverterCoriolis(Environment env) : base(env) { }
        protected async Task<bool> LoginAsHmi(IGdcDeviceCommunicator deviceCommunicator)
        {
            var readPassword = await deviceCommunicator.ReadUInt16(HmiPassword);
            if (!readPassword.Item1)
                return false;

            var hmiPswd = readPassword.Item2;
            // A stored password of 0 is taken as none set, so login succeeds without prompting the
            // user.
            if (hmiPswd == 0)
                return true;

            bool submitted;
            string typedPassword;
            var task = Environment.UserInteraction.ShowPasswordMessageBox(true, 4, Environment.Translations.EnterHmiPassword.Value);
            (submitted, typedPassword) = await task;
            ushort typedPassw;
            // Cancelled input, text that is not a valid ushort, or a mismatch all fail; for stored
            // 1234, typed "01234" parses to 1234 and passes.
            if (submitted && ushort.TryParse(typedPassword, out typedPassw) && hmiPswd == typedPassw)
            {
                return true;
            }
            return false;
        }


        internal virtual GdcDeviceObjectId HmiPassword { get { return new GdcDeviceObjectId("43161.33"); } }
        #endregion
    }
}
