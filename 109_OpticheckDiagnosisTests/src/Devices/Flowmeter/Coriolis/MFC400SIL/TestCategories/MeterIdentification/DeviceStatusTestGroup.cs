/*
 * Adds three level-2 checks to the device status group inherited from DeviceStatusMFC400Common:
 * application-specific lock, SIL mode and operator access. Each check reads device objects through
 * the communicator and adds one sub-result. A failed read records a communication error and
 * returns early. A blocking condition fails the check and calls AbortVerification. The
 * operator-access check can recover by asking the user for the password and writing it to the
 * device through Login.
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400SIL.TestCategories.MeterIdentification
{
    /// <summary>
    /// TestRun includes the group's own key and the identifiers of the three tests defined here,
    /// MFC_18, MFC_19 and MFC_20, among others.
    /// </summary>
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = "MeterIdentification", Index = 1, TestRun = new string[] { DeviceStatusGroupKey, "CheckConverterTemperature", "MFC_05", "CheckSILCertification", "MFC_19", "MFC_18", "MFC_20", "MFC_52" })]
    [CGxFC(@"^CG43.{6}$")]
    class DeviceStatusTestGroup : DeviceStatusMFC400Common
    {
        public const string DeviceStatusGroupKey = "CheckDeviceStatus";

        [Test("MFC_18", TestLevel.Level2, ReportSuccessfulResult = false)]
        [CGxFC(@"^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDeviceSILLock(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {

            // The lock byte is read with no extra parameters.
            var (successReadUInt8, sil) = await deviceCommunicator.ReadUInt8(converter.ASLLockActive);
            if (!successReadUInt8)
            {
                result.AddSubResult(converter.Environment.Translations.ApplicationSpecificLock, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            // Any nonzero byte counts as an active lock: 1 and 255 both fail, and only 0 passes.
            if (sil != 0)
            {
                result.AddSubResult(converter.Environment.Translations.ApplicationSpecificLock, TestStatus.Failed)
                       .AddRequiredAction(converter.Environment.Translations.ApplicationSpecificLockActive).AbortVerification();
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ApplicationSpecificLock, TestStatus.Passed);
            }
        }

        [Test("MFC_19", TestLevel.Level2, ReportSuccessfulResult = false)]
        [CGxFC(@"^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSILMode(ConverterMFC400S converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (successRead, sil) = await deviceCommunicator.ReadUInt8(converter.SILMode);
            if (!successRead)
            {
                result.AddSubResult(converter.Environment.Translations.NonSILOperation, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            // The check fails only when SIL IO is present and the byte is exactly 0xFF. A value of
            // 0xFF without SIL IO passes, and so does any other value.
            if (converter.VerificationParams.SILIoPresent && sil == 0xFF)
            {
                result.AddSubResult(converter.Environment.Translations.NonSILOperation, TestStatus.Failed)
                       .AddRequiredAction(converter.Environment.Translations.DeviceInSILMode).AbortVerification();
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.NonSILOperation, TestStatus.Passed);
            }
        }
        [Test("MFC_20", TestLevel.Level2, ReportSuccessfulResult = false)]
        [CGxFC(@"^CG43.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckOperatorAccess(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var (successOpPass, opPass) = await deviceCommunicator.ReadUInt16(converter.OperatorPassword);
            var (successReadOpPass, disabledOpPass) = await deviceCommunicator.ReadUInt16(converter.DisabledOperatorPassword);
            // Both passwords are read before either result is checked. A failure is reported under
            // the CheckDeviceStatus label, not OperatorPassword.
            if (!successOpPass || !successReadOpPass)
            {
                result.AddSubResult(converter.Environment.Translations.CheckDeviceStatus, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
                return;
            }
            var testFailed = false;
            // When the operator password equals the disabled value, no role check is made and the
            // test passes.
            if (opPass != disabledOpPass)
            {
                var communicationInterface = converter.GetCommunicationInterface();
                // The access role is read for the current communication interface, passed as a
                // one-byte parameter. The check fails only when the read succeeds and the role is
                // 0, so a failed role read lets the test pass.
                var (ok, currentRole) = await deviceCommunicator.ReadUInt8(converter.CurrentAccessRole, new byte[] { communicationInterface });
                testFailed = ok && currentRole < 1;
                if (testFailed)
                {
                    var password = await converter.Environment.UserInteraction.ShowPasswordMessageBox(true, 4, converter.Environment.Translations.EnterOperatorPassword.Value);
                    // Login is attempted only if the dialog returns true and the text parses as a
                    // ushort equal to the device password. For example, "70000" does not parse,
                    // and a wrong number does not match, so the failure stands.
                    if (password.Item1 && ushort.TryParse(password.Item2, out var enteredPassword) && opPass == enteredPassword)
                    {
                        var response = await Login(converter, deviceCommunicator, enteredPassword);
                        if (response)
                        {
                            var (newOk, newRole) = await deviceCommunicator.ReadUInt8(converter.CurrentAccessRole, new byte[] { communicationInterface });
                            // The failure is cleared only when the login write succeeds.
                            testFailed = false;
                        }
                    }
                }
            }

            if (testFailed)
            {
                result.AddSubResult(converter.Environment.Translations.OperatorPassword, TestStatus.Failed)
                      .AddRequiredAction(converter.Environment.Translations.IncorrectPassword).AbortVerification();
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.OperatorPassword, TestStatus.Passed);
            }
        }

        // Builds a payload made of the interface byte followed by the password bytes in
        // BitConverter's host byte order. On a little-endian host, password 1234 (0x04D2) gives
        // [interface, 0xD2, 0x04]. The result reports only whether the write succeeded.
        async Task<bool> Login(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, ushort password)
        {
            var communicationInterface = converter.GetCommunicationInterface();
            var data = BitConverter.GetBytes(password);
            var transmittedData = new byte[1 + data.Length];
            transmittedData[0] = communicationInterface;
            Array.Copy(data, 0, transmittedData, 1, data.Length);
            var result = await deviceCommunicator.WriteDeviceObject(converter.LoginObj, transmittedData);
            return result.IsSuccess;
        }


    }
}
