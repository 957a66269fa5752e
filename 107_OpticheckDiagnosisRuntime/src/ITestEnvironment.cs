/*
 * Sets up test execution for a device. Initialize takes the tests assembly, converter CG number,
 * electronic revision, user interaction and license type. The environment lists additional test
 * options per level, checks through a communicator whether verification is enabled, and creates a
 * runner for the chosen option ids.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Runtime
{
    public interface ITestEnvironment
    {
        string DeviceProtocol { get; set; }
        string LicenseType { get; set; }
        bool Initialize(Assembly testsAssembly, string converterCGNumber, string electronicRevision, IUserInteraction userInteraction, string licenseType);
        IEnumerable<ISelection> GetAdditionalTestOptions(TestLevel level);
        Task<bool> IsVerificationFeatureEnabled(IDeviceCommunicator deviceCommunicator);
        ITestRunner CreateTestRunner(DeviceParams deviceParams, IDeviceCommunicator deviceCommunicator, TestLevel testLevel, IEnumerable<string> additionalTestOptionIds);
    }
}
