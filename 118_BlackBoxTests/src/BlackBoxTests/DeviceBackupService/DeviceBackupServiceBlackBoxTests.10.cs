using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DeviceBackupService.Contract.ServiceModel;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using ServiceBlackBoxTests;

namespace BlackBoxTests.DeviceBackupService
{
    public partial class DeviceBackupServiceBlackBoxTests : Test
    {
        [BlackBoxTest]
        public async Task VerifyCommandsAreFailingWithoutLoggingIn(string pswd)
        {
            try
            {
                using (this.serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    /* Check if current role has access to the commands. */
                    var (writeLockStatus, accessRoles)= await writeLockService.GetCurrentAccessRole();
                    BlackBoxAssert.True(writeLockStatus.IsSuccess && accessRoles != null, $"Failed not get current access roles");
                    
                    /* Log as role user / operator. */
                    if (!accessRoles.CanEditOperatorPassword)
                    {
                        // Logging in as Service is only attempted when the current role cannot
                        // edit the operator password, so an already privileged session is reused.
                        var loginResult = await writeLockService.LogIn(AccessRole.Service, OperatingString);
                        BlackBoxAssert.True(loginResult.IsSuccess, "Failed to get access role for Service User");
                    }
                    /* Set the operator password to be the new password. */
                    var setPassword = await writeLockService.SetPassword(AccessRole.Operator, pswd);
                    // The password text is included in the failure message, so it appears in test
                    // output.
                    BlackBoxAssert.True(setPassword.IsSuccess, $"Failed to set password to - {pswd}.");
                    
                }
            }
            catch (ServiceManagerException)
            {
                // Turns a missing write lock service into a test failure instead of an unhandled
                // exception.
                BlackBoxAssert.True(false, "Failed to get the write lock service");
            }
        }
        
        [BlackBoxTest]
        public async Task VerifyCanResetSettingsOfTarget(double seconds)
        {
            try
            {
                using (serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                
                    // The status returned here is not checked before the list is used.
                    var (writeLockStatus, accessRoleList )= await writeLockService.GetAccessRoles();
                    // FirstOrDefault yields null when no Operator entry exists, and the next line
                    // would then throw on OperatorPassword rather than fail an assertion.
                    var accessRoleDetails = accessRoleList.FirstOrDefault(x => x.AccessRole == AccessRole.Operator);

                    // The reset runs under the operator role using the stored operator password;
                    // the lambda is awaited inside ExecuteAsRole, so the backup service lives only
                    // for that call.
                    await writeLockService.ExecuteAsRole(AccessRole.Operator, accessRoleDetails.OperatorPassword, async () =>
                    {
                        using (serviceManager.Get<IBackupService>(out var backupService))
                        {
                            try
                            {
                                var backupResults = await backupService.PerformResetBackupService();
                            }
                            catch (ServiceManagerException e)
                            {
                                BlackBoxAssert.True(false, $"Failed to get the backup service");
                            }
                        }
                    });
                };
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "Failed to get the write lock service");
            }
        }

        /// <summary>
        /// Does nothing when the device name already equals ConfigurationKey; otherwise "default"
        /// triggers a full reset and any other key deletes the backup stored under that key.
        /// </summary>
        private async Task CleanUpDeviceAsync()
        {
            var deviceName = await ReadDeviceNameAsync();
            if (deviceName == ConfigurationKey)
            {
                return;
            }

            if (ConfigurationKey == "default")
            {
                await ResetDeviceAsync();
            }
            else
            {
                await DeleteBackupAsync(ConfigurationKey);
            }
        }
    }
    /// <summary>
    /// Supplies fixed device metadata with an empty image stream and image id.
    /// </summary>
    internal class DefaultDeviceMetaInfo : IMetaInfo
    {
        public string Name => "FakeDeviceMetaInfo";
        public Stream Image => Stream.Null;
        public string ImageId => "";

        public DeviceMetaInfo.DeviceType DeviceType => DeviceMetaInfo.DeviceType.Opticheck;
        
    }
}
