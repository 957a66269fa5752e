using System;
using System.Threading.Tasks;

using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Controls;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.BlackBoxTests;
using CQServerTests.Services.WriteLock;
using HMI.Core.Services.CurrentOutputService.ServiceModel;

namespace BlackBoxTests.WriteLockService
{
    /// <summary>Black box tests for the WriteLockService.</summary>
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        #region Public Methods

        /// <summary>Test the warmstart delay when the setting of the operator password takes place.</summary>
        [BlackBoxTestAttribute]
        public async Task CheckWarmstartDelayWhenSetOperatorPassword()
        {
            // the minimum expected warmstart time is 30 secs
            TimeSpan time = TimeSpan.FromSeconds(30);

            // the service contract notifies the time when the password must be set
            DateTime warmstartTime = await WriteLockServiceContractAccess.GetChangeOperatorPasswordWarmstartStart();
            string strResult = await SetOperatorPassword(WriteLockServiceContractAccess);

            // The warmstart start is read again after the password change, so the difference
            // measures how far the device moved it.
            DateTime endWarmstartTime = await WriteLockServiceContractAccess.GetChangeOperatorPasswordWarmstartStart();
            // For example, 09:00:00 before and 09:00:45 after gives 45 s, which passes the 30 s
            // minimum.
            TimeSpan difference = endWarmstartTime - warmstartTime;

            // Last setting last than one hour ago: the warmstart time must increases
            if ((Converter.StringToAccessRole(strResult) == OperatorRole) && (difference.TotalMilliseconds >= time.TotalMilliseconds))
            {
                // Passing needs both things: the login returned the operator role and the shift is
                // at least 30 s.
                m_cbbTestLock.Invoke(this, "Warmstart time is OK: " + difference.TotalSeconds.ToString() + " sec.");
            }
            else
            {
                // A role mismatch also lands here, even when the time shift alone would pass.
                m_cbbTestLock.Invoke(this, "Warmstart time is wrong: " + difference.TotalSeconds.ToString() + " sec (should be " + time.TotalSeconds.ToString() + " secs)");
            }
        }

        /// <summary>Test the login timeout.</summary>
        [BlackBoxTestAttribute]
        public async Task CheckLoginTimeout()
        {
            await this.WriteLockServiceContractAccess.SetOperatorPassword(this.OperatorPassword);
            await this.WriteLockServiceContractAccess.LoginOperator(this.OperatorPassword);

            string strInitialResult = await WriteLockServiceContractAccess.GetCurrentAccessRole();
            string strDecreasedResult = await WriteLockServiceContractAccess.GetRemainingLoginTimeout();

            DateTime initialDateTime = Converter.StringToDateTime(strDecreasedResult);
            // Both values parse the same first reading; the loop below then compares every later
            // reading against it.
            DateTime decreasedDateTime = Converter.StringToDateTime(strDecreasedResult);

            // The loop makes at least one pass. It counts one-second polls until the millisecond
            // part of the remaining timeout stops being smaller than in the first reading.
            int intDecCount = 0;
            do
            {
                ++intDecCount;
                // One second between reads, so a counting-down timeout should differ between two
                // polls.
                await Task.Delay(1000);
                strDecreasedResult = await WriteLockServiceContractAccess.GetRemainingLoginTimeout();
                decreasedDateTime = Converter.StringToDateTime(strDecreasedResult);
            }
            while (decreasedDateTime.Millisecond < initialDateTime.Millisecond);

            // A single poll means the very first reading after a one-second wait did not pass the
            // loop condition, so the test reports the countdown as not decreasing.
            if (intDecCount < 2)
            {
                m_cbbTestLock.Invoke(this, "Login timeout is wrong: should be decreasing");
                return;
            }

            // wait until the timeout is expired
            await Task.Delay((int)decreasedDateTime.TimeOfDay.TotalMilliseconds);

            // login again before read the login timeout
            await this.WriteLockServiceContractAccess.LoginOperator(this.OperatorPassword);

            // The remaining timeout is read after the second login, so the check compares this
            // reading with the null date.
            strDecreasedResult = await WriteLockServiceContractAccess.GetRemainingLoginTimeout();
            decreasedDateTime = Converter.StringToDateTime(strDecreasedResult);

            // The remaining timeout must equal the converter's null date for the test to count the
            // expiry as passed.
            if (decreasedDateTime == Converter.DDMMYYYY_NULLDATETIME)
            {
                m_cbbTestLock.Invoke(this, "Login timeout had expired: OK");
            }
            else
            {
                m_cbbTestLock.Invoke(this, "Login timeout is wrong: should be 0:00");
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>Set the operator password.</summary>
        /// <returns>The role: admin, service, operator</returns>
        private async Task<string> SetOperatorPassword(IWriteLockService xwl)
        {
            // assign the operator password
            string strOldOperatorPassword = await WriteLockServiceContractAccess.GetOperatorPassword();

            // An empty old password means nothing is protected yet, so the admin login is needed
            // only when one exists.
            if (!string.IsNullOrEmpty(strOldOperatorPassword))
            {
                await WriteLockServiceContractAccess.LoginAdmin(AdminPassword);
            }

            // The password is set with the global contract access, not with the xwl argument.
            await WriteLockServiceContractAccess.SetOperatorPassword(OperatorPassword);

            // try to unlock the device with operator password
            string strResult = await WriteLockServiceContractAccess.LoginOperator(OperatorPassword);
            // The raw login result is returned unparsed, and the caller converts it to a role.
            return strResult;
        }

        #endregion Private Methods

        /// <summary>Sets the expert password without rights.</summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task SetExpertPasswordWithoutRightsTest()
        {
            // read the expert password
            string strExpertPassword = await this.ReadExpertPassword();
            // This precondition expects no expert password before the test assigns one.
            this.prvInvokeCbbAllPassed(strExpertPassword == string.Empty);

            // assign the expert password
            this.prvInvokeCbbAllPassed(await this.LoginAdmin(this.AdminPassword) == this.AdminRole);
            // SetExpertPassword takes the password Id, while the login below uses the Login string
            // of the same password.
            this.prvInvokeCbbAllPassed(await this.SetExpertPassword(this.ExpertPassword.Id) == this.ExpertRole);

            // try to unlock the device with expert password
            this.prvInvokeCbbAllPassed(await this.LoginOperator(this.ExpertPassword.Login) == this.InvalidRole);

            // check if the expert password was set
            strExpertPassword = await this.ReadExpertPassword();
            this.prvInvokeCbbAllPassed(Converter.StringToAccessRole(strExpertPassword) == this.ExpertRole);

            // Marks that the device state was changed by this test.
            this.m_blnModificationDone = true;
        }

        /// <summary>
        /// Same as the test without rights, but skips the empty-password precondition and the
        /// operator login attempt.
        /// </summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task SetExpertPasswordWithRightsTest()
        {
            // assign the expert password
            this.prvInvokeCbbAllPassed(await this.LoginAdmin(this.AdminPassword) == this.AdminRole);
            // Admin rights come from the login just before, so this order is required.
            this.prvInvokeCbbAllPassed(await this.SetExpertPassword(this.ExpertPassword.Id) == this.ExpertRole);

            // check if the expert password was set
            string strExpertPassword = await this.ReadExpertPassword();
            this.prvInvokeCbbAllPassed(Converter.StringToAccessRole(strExpertPassword) == this.ExpertRole);

            // Marks that the device state was changed by this test.
            this.m_blnModificationDone = true;
        }

        /// <summary>The fixed expert password was deleted and cannot be set (bug 813)</summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task SetReservedExpertPasswordTest()
        {
            // No admin login comes first, so this checks the result of setting the fixed password
            // without rights.
            this.prvInvokeCbbAllPassed(await this.SetExpertPassword(this.FixedExpertPassword.Id) == this.ExpertRole);
        }

        /// <summary>Checks if the login is disabled or the users get the highest possible role</summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task CheckLoginWithHighestRoleIfNoPasswordSet()
        {
            // assign the operator password
            string strOldOperatorPassword = await this.WriteLockServiceContractAccess.GetOperatorPassword();

            // Same admin-login precondition as in SetOperatorPassword.
            if (!string.IsNullOrEmpty(strOldOperatorPassword))
            {
                // Admin login is needed only when an operator password already exists.
                await this.WriteLockServiceContractAccess.LoginAdmin(this.AdminPassword);
            }

            // do some tests without a set operator password
            await this.WriteLockServiceContractAccess.SetOperatorPassword(string.Empty);
            // Logging out removes any role left over, so the next login result comes only from
            // this password state.
            await this.WriteLockServiceContractAccess.LogoutOperator();

            //pw Login: should return operator rights
            this.prvInvokeCbbAllPassed(this.CheckLoginResult(this.OperatorRole,
                                                             await this.WriteLockServiceContractAccess.LoginOperator(this.OperatorPassword),
                                                             "Login without password set: "));
        }

        /// <summary>Checks if the login is disabled or the users get the highest possible role</summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task CheckLoginWithHighestRoleIfOperatorPwdSet()
        {
            // assign the operator password
            string strOldOperatorPassword = await this.WriteLockServiceContractAccess.GetOperatorPassword();

            // Same admin-login precondition as in SetOperatorPassword.
            if (!string.IsNullOrEmpty(strOldOperatorPassword))
            {
                // Admin login is needed only when an operator password already exists.
                await this.WriteLockServiceContractAccess.LoginAdmin(this.AdminPassword);
            }

            // The configured operator password is set, so the login below is checked against a
            // real password.
            await this.WriteLockServiceContractAccess.SetOperatorPassword(this.OperatorPassword);
            // Logging out removes any role left over, so the next login result comes only from
            // this password state.
            await this.WriteLockServiceContractAccess.LogoutOperator();

            //pw login: should return operator rights
            this.prvInvokeCbbAllPassed(this.CheckLoginResult(this.OperatorRole,
                                                             await this.WriteLockServiceContractAccess.LoginOperator(this.OperatorPassword),
                                                             "Login with operator password set: "));
        }

        /// <summary>Checks if the login is disabled or the users get the highest possible role</summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task CheckExpertLoginIfPwdIsDisabled()
        {
            // assign the operator password
            string strOldOperatorPassword = await this.WriteLockServiceContractAccess.GetOperatorPassword();

            // Same admin-login precondition as in SetOperatorPassword.
            if (!string.IsNullOrEmpty(strOldOperatorPassword))
            {
                // Admin login is needed only when an operator password already exists.
                await this.WriteLockServiceContractAccess.LoginAdmin(this.AdminPassword);
            }

            // The operator password is cleared, so the expert login below runs with no operator
            // password set.
            await this.WriteLockServiceContractAccess.SetOperatorPassword(string.Empty);
            // Logging out removes any role left over, so the expert login result comes only from
            // this password state.
            await this.WriteLockServiceContractAccess.LogoutOperator();

            //pw login: should return expert rights
            this.prvInvokeCbbAllPassed(this.CheckLoginResult(this.ExpertRole,
                                                             await this.WriteLockServiceContractAccess.LoginOperator(this.ExpertPassword.Login),
                                                             "Login with set operator password and expert role: "));
        }
    }
}
