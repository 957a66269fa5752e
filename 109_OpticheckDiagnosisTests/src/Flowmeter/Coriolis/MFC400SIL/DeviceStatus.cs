/*
 * Runs the SIL-variant device status checks for the application lock, the SIL mode and operator
 * access. Each check reads converter objects through the device communicator and adds one
 * sub-result. A failed read adds Failed with CommunicationError and returns, while a blocking
 * condition adds Failed with a required action and calls AbortVerification. The operator access
 * check may prompt for the password and log in through Login, which writes the interface byte
 * followed by the password bytes to LoginObj.
 */
using GenericHelpers;
using HMI.Base.Communication;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL
{
    /// <summary>
    /// The regex accepts CG43 followed by exactly six characters; TestRun mixes literal test names
    /// with MFC constants.
    /// </summary>
    [SupportedCG("^CG43.{6}$")]
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = Category.MeterIdentification, Index = 1,
    TestRun = new[] {"CheckDeviceStatus", "CheckConverterTemperature", MFC_05, "CheckSILCertification", MFC_19, MFC_18, MFC_20, MFC_52})]
    class DeviceStatus : DeviceStatusMFC400Common
    {
        public const string DeviceStatusGroupKey = "CheckDeviceStatus";

        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG43.{6}$")]
        [Test(MFC_18, TestLevel.Interactive, ReportSuccessfulResult = false)]
        public async Task CheckDeviceSILLock(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (deviceSILLockOk, deviceSILLock) = await deviceCommunicator.ReadByte(converter.ASLLockActive);

            if (!deviceSILLockOk)
            {
                result.AddSubResult(converter.Environment.Translations.ApplicationSpecificLock,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Only a lock byte of 0 passes; any other value, such as 1 or 0xff, fails and aborts
            // verification.
            if (deviceSILLock != 0)
            {
                result.AddSubResult(converter.Environment.Translations.ApplicationSpecificLock,
                    TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.ApplicationSpecificLockActive).AbortVerification();
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ApplicationSpecificLock, TestStatus.Passed);
            }
        }


        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG43.{6}$")]
        [Test(MFC_19, TestLevel.Interactive, ReportSuccessfulResult = false)]
        public async Task CheckSILMode(ConverterMFC400S converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (silModeOk, silMode) = await deviceCommunicator.ReadByte(converter.SILMode);

            if (!silModeOk)
            {
                result.AddSubResult(converter.Environment.Translations.NonSILOperation,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            // Failure needs both conditions: SIL I/O present in the verification parameters and a
            // mode byte of 0xff. Any other byte, or no SIL I/O, passes.
            if (converter.VerificationParams.SILIoPresent && silMode == 0xff) // SIL is not enabled
            {
                result.AddSubResult(converter.Environment.Translations.NonSILOperation,
                    TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.DeviceInSILMode).AbortVerification();
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.NonSILOperation, TestStatus.Passed);
            }
        }

        /// <summary>
        /// Check if operator access is done
        /// </summary>
        [SupportedER(@"^ER\d+\.\d+\.\d+\w\s*\d*$")]
        [SupportedCG("^CG43.{6}$")]
        [Test(MFC_20, TestLevel.Interactive, ReportSuccessfulResult = false)]
        public async Task CheckOperatorAccess(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Both passwords are read before either result is checked, and one failed read sends
            // the check to the communication-error path.
            var (okOpPass, opPass) = await deviceCommunicator.ReadUShort(converter.OperatorPassword);
            var (ok, disOpPass) = await deviceCommunicator.ReadUShort(converter.DisabledOperatorPassword);
           
            if (!okOpPass  || !ok)
            {
                result.AddSubResult(converter.Environment.Translations.CheckDeviceStatus,
                    converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }

            bool testFailed = false;
            //same password means access is deactivated.
            if (opPass != disOpPass)
            {
                // The access role is read only when the two passwords differ, passing this
                // communication interface byte as the read argument.
                byte communicationInterface = converter.GetCommunicationInterface();
                var (versionInfoOk, accessRole) = await deviceCommunicator.ReadByte(converter.CurrentAccessRole, new[] { communicationInterface });
                if (versionInfoOk)
                {
                    // A role of 0 marks the check failed, and any role from 1 up clears it.
                    testFailed = accessRole < 1;
                }

                if (testFailed)
                {
                    // The entry passes only if userInputOk is true, the text parses as a ushort (0
                    // to 65535) equal to the device's operator password, and the login write then
                    // succeeds. Otherwise the check stays failed.
                    var (userInputOk, userInputPassword) = await converter.Environment.UserInteraction.ShowPasswordBox(true, 4, converter.Environment.Translations.EnterOperatorPassword.Value);
                    if (userInputOk && ushort.TryParse(userInputPassword, out var userInputOpPass) && opPass == userInputOpPass)
                    {
                        var loginResult = await Login(converter, deviceCommunicator, userInputOpPass);
                        // Success of the login write is what clears the failure.
                        if (loginResult)
                        {
                            var (isOkRole, resultantAccessRole) = await deviceCommunicator.ReadByte(converter.CurrentAccessRole, new[] { communicationInterface });
                            testFailed = false;
                        }
                    }
                }
            }

            if (testFailed)
            {
                result.AddSubResult(converter.Environment.Translations.OperatorPassword,
                        TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.IncorrectPassword).AbortVerification();
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.OperatorPassword, TestStatus.Passed);
            }
        }

        // Builds a three-byte payload: the interface byte, then the two password bytes in
        // BitConverter's platform byte order. On a little-endian machine, password 1234 (0x04D2)
        // with interface byte 2 gives [2, 0xD2, 0x04]. Returns whether the write to LoginObj
        // succeeded.
        private async Task<bool> Login(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, ushort password)
        {
            byte communicationInterface = converter.GetCommunicationInterface();
            byte[] passwordAsBytes = BitConverter.GetBytes(password);
            byte[] writeValue = new byte[1 + passwordAsBytes.Length];
            writeValue[0] = communicationInterface;
            Array.Copy(passwordAsBytes, 0, writeValue, 1, passwordAsBytes.Length);

            var loginResult = await deviceCommunicator.WriteObject(converter.LoginObj, writeValue);

            return loginResult.IsSuccess;
        }
    }
}
