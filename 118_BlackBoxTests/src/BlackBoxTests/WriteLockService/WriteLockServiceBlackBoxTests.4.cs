namespace BlackBoxTests.WriteLockService
{
    using System.Threading.Tasks;

    using HMI.Core;
    using HMI.Core.BlackBoxTests;
    using HMI.Core.Services;
    using HMI.Core.Services.WriteLockService.ServiceModel;
    using HMI.Core.Services.WriteLockService.ServiceModel.Common;
    using HMI.Core.Utils;

    using ServiceBlackBoxTests;

    public partial class WriteLockServiceBlackBoxTests : Test, IWriteLockStatusObserver
    {
        [BlackBoxTest( DeviceType = BlackBoxTestDeviceType.WithoutBattery )]
        public async Task CheckWarmstartDelayWhenSetExpertPassword()
        {
            // The three values feed CheckPasswordTimeoutAndRelaunch as the timeout, so the expert
            // login is checked across a warm restart once per timeout.
            foreach ( var value in new[] { 0, 1, 2 } )
            {
                const int password = 2219;
                // Each pass uses a distinct password, 2219, 2220 and 2221, so a pass never relies
                // on the password left by the one before it.
                await this.CheckPasswordTimeoutAndRelaunch( value, password + value );
            }
        }

        Task ApplyWriteLockAsync(int contextId, IWriteLockService writeLockService)
        {
            this.lockTestsEnabled = true;
            return Task.CompletedTask;
        }

        async Task ApplyLoginTimeoutAsync(IWriteLockService service, int timeout)
        {
            var result = await service.SetLoginTimeout(timeout);
            // The assertion message carries the timeout that was rejected.
            BlackBoxAssert.True(result.IsSuccess, string.Format(CommonStrings.LoginChangeTimeoutFailed, timeout));
        }

        public Task AccessRoleChanged(IAccessRoleInfo role)
        {
            // The flag is set on any role except Service, and it is never cleared here.
            if ( role.Role != AccessRole.Service )
            {
                this.lockTestsEnabled = true;
            }

            return Task.CompletedTask;
        }
    }
}
