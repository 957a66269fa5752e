/*
 * Runs the write-lock service of a device through black-box scenarios of login, role changes and
 * password handling, and checks each reply. One group of tests calls the executor or
 * WriteLockServiceContractAccess and judges results with ServiceErrorAssert, ThrowExceptionIfError
 * or messages passed to m_cbbTestLock and prvInvokeCbbAllPassed. Another group obtains
 * IWriteLockService from serviceManager, reads snapshots from GetAccessRoles and
 * GetCurrentAccessRole, changes passwords or roles and asserts with BlackBoxAssert. OneTimeSetUp
 * must run first, because it stores the service manager, logger and cancellation token and
 * suspends the NE107 status service that OneTimeTearDown restarts. Setup records the initial role,
 * passwords and login timeout in static fields, which RunAsync, CheckWriteLockDenied,
 * CheckOperatorPasswordAsync and SetUpAccessRoles later read to derive new passwords or restore
 * that state.
 */
using System;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;

using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using System.Threading.Tasks;
using BlackBoxTests;
using BlackBoxTests.ChangeLogService;
using ServiceBlackBoxTests.MeasurementValuesService;
using Contract = HMI.Core.Services.WriteLockService.Contract;
using BbtExtensions = HMI.Core.BlackBoxTests;
using System.Linq;
using BlackBoxTests.Simulation;
using ServiceBlackBoxTests.ModelInfoService;
using TextResources;
using System.Collections.Generic;
using HMI.Core.Utils;
using ServiceBlackBoxTests;
using NE107.Service.Contract;
using ServiceManager = HMI.Core.Services.ServiceManager;
using ServiceManagerException = HMI.Core.Services.ServiceManagerException;
using System.Collections.Concurrent;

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
    using System.Linq;
    using SBB = ServiceBlackBoxTests;
    [BlackBoxTestClass(typeof(IWriteLockService))]
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        /// <summary>
        /// Set to true by ApplyWriteLockAsync and by AccessRoleChanged for any role other than
        /// Service. LogInTest clears it after registering as observer and then asserts it became
        /// true, so it records whether a role-change notification arrived during the wait.
        /// </summary>
        bool lockTestsEnabled;
        static bool _AquireRessourceIsAllowed = false;
        /// <summary>
        /// Filled by Setup with the OperatorPassword of the User role entry. RunAsync seeds
        /// BuildNextPassword with it, CheckOperatorPasswordAsync writes it back and
        /// SetUpAccessRoles uses it as login password in its default branch. Being static, the
        /// value read by Setup is seen by every instance of this class, and it stays null until
        /// Setup has found a User entry.
        /// </summary>
        static String currentUserName;

        /// <summary>
        /// Copy of IsExpertPasswordSet for the Expert entry, taken by Setup only when the expert
        /// password is editable. RunAsync skips its second SetPassword when it is true, and
        /// CheckWriteLockDenied uses it to choose between disabling and restoring the expert
        /// password.
        /// </summary>
        static bool isExpertLogin;
        /// <summary>
        /// Expert password recorded by Setup under the same condition as isExpertLogin.
        /// CheckWriteLockDenied writes it back, and SetUpAccessRoles logs in with it when the
        /// recorded role is ExpertNd and that password is editable.
        /// </summary>
        static String currentRoleName;


        /// <summary>
        /// Role that was active when Setup ran. SetUpAccessRoles compares the session role with it
        /// and logs back into it, so the state from before the tests can be restored.
        /// </summary>
        static AccessRole assignedRole;
        /// <summary>
        /// Holds the value returned by GetLoginTimeout in Setup and is handed to
        /// ApplyWriteLockAsync at the end of SetUpAccessRoles.
        /// </summary>
        static int retryCount;

        private const string SampleValueOne = "1980";
        private const string SampleValueTwo = "7378";

        /// <summary>
        /// Incremented on every BuildNextPassword call and never reset in this class, so successive
        /// calls on the same instance add a growing offset to numeric passwords: the first call
        /// adds 1, the second 2, and so on.
        /// </summary>
        private int attemptCount;

    #region SetPasswordTest

    /// Does service login with correct password
    [BlackBoxTest(DeviceType = BlackBoxTestDeviceType.LocalDevice)]
    public async Task ServiceLoginCorrectPasswordTest()
    {
      // Reads the current service password and writes it back as the numeric operator password.
      // The assertion then requires the service to report the error keyed
      // WriteLockService_CorrectPasswordWarning for that call.
      Result getServicePasswordResult =
        await instrumentManager.executor.getServicePassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId);

      Result result =
        await instrumentManager.executor.setOperatorPassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
          Contract.PasswordType.Numeric, getServicePasswordResult.result);

      ServiceErrorAssert.ThrowsIfServiceErrorNotHappened("WriteLockService_CorrectPasswordWarning", result);
    }

    /// Does service login with incorrect password 
    [BlackBoxTest(DeviceType = BlackBoxTestDeviceType.LocalDevice)]
    public async Task ServiceLoginIncorrectPasswordTest()
    {
      // Uses a one-digit numeric password and applies the opposite assertion to
      // ServiceLoginCorrectPasswordTest with the same error key, so this test fails if that error
      // is reported.
      Result result =
        await instrumentManager.executor.setOperatorPassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
          Contract.PasswordType.Numeric, "1");

      ServiceErrorAssert.ThrowsIfServiceErrorHappened("WriteLockService_CorrectPasswordWarning", result);
    }

    /// Login with the reserved password "9999"
    [BlackBoxTest]
    public async Task LoginWithReservedPasswordTest()
    {
      // Passes only when ThrowExceptionIfError finds no error in the result of this numeric set
      // call; nothing else in the result is inspected.
      var result =
        await instrumentManager.executor.setOperatorPassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
          Contract::PasswordType.Numeric, "9999");

      ThrowExceptionIfError(result);
    }
    #endregion SetPasswordTest

    #region GetRoleTest
    /// To check that role from getRole method is in roles list
    [BlackBoxTest]
    public async Task CheckDifferencesBetweenCurrentRoleAndRolesListTest()
    {
      // Stays false unless some entry in the role list compares equal to the operator role name
      // that getRole returns.
      var roleFound = false;
      var rolesListResult = await instrumentManager.executor.getAllRoles(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId);
      // Both calls finish before any result is checked. Their error checks come only after the
      // membership assertion, so a failed call is reported by whichever check trips first.
      var roleResult = await instrumentManager.executor.getRole(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId, Category.Operator);
      string[] rolesArr = rolesListResult.result;
      string role = roleResult.result;
      foreach (var item in rolesArr)
      {
        // string.CompareTo compares by the current culture, so a match means the two names are
        // equal under that culture. The loop continues after a match, which does not change the
        // outcome. A null role gives a nonzero result against every item, so it is never found.
        if (item.CompareTo(role) == 0)
        {
          roleFound = true;
        }
      }
      // The role name is formatted into the message, so a failure shows which role was missing
      // from the list.
      AssertThat(function: roleFound,
                 message: string.Format(Resources.WriteLockService_DifferencesBetweenCurrentRoleAndRolesList, role));
      ThrowExceptionIfError(rolesListResult);
      ThrowExceptionIfError(roleResult);
    }
    #endregion

    #region Extensions
    /// <summary>
    /// Derives from input a new password that differs from it, for tests that must change a
    /// password to a fresh value. Numeric types add the running attemptCount to the parsed number.
    /// Alphanumeric types drop the character at position and append that character's successor
    /// letter. position is 1-based.
    /// </summary>
    private string BuildNextPassword(string input, int position, Contract::PasswordType type)
    {
      // Incremented before any branch, so every call moves the offset on, including calls that
      // take the fallback paths.
      attemptCount++;

      if (type == Contract::PasswordType.Numeric)
      {
        int result;
        // A numeric type whose input does not parse as int, for example null or text, falls back
        // to the counter alone. In every numeric path the resource text, formatted with position,
        // is used as the numeric format string for ToString.
        if (!int.TryParse(input, out result))
          return attemptCount.ToString(string.Format(Resources.WriteLockService_InvalidPassword, position));

        // Example: input 41 on the first call (attemptCount 1) yields 42 before formatting, and
        // the same input on the second call yields 43. An input near int.MaxValue wraps around
        // when the addition runs in an unchecked context.
        return (result + attemptCount).ToString(string.Format(Resources.WriteLockService_InvalidPassword, position));
      }

      // Any type other than Numeric and Alphanumeric also falls back to the counter, formatted
      // with the same format string.
      if (type != Contract::PasswordType.Alphanumeric)
        return attemptCount.ToString(string.Format(Resources.WriteLockService_InvalidPassword, position));

      // Remove throws ArgumentOutOfRangeException when position is 0 or greater than the input
      // length, and a null input fails here with NullReferenceException.
      var tail = input.Remove(position - 1, 1);
      var last = input.ElementAt(position - 1);
      char lastChar;
      // z, Z and any non-letter wrap to lowercase a, and every other letter steps to the next code
      // point. Example: input abcd with position 4 gives tail abc and last d, so the result is
      // abce. With position 2 the result is acdc, because the successor is appended at the end
      // instead of being put back in place.
      if (last == 'z' || last == 'Z' || !Char.IsLetter(last))
        lastChar = 'a';
      else
        lastChar = (char)(last + 1);

      return tail + lastChar;
    }
    #endregion
    #region SetOperatorPasswordTest
    [BlackBoxTest]
    public async Task SetOperatorPasswordWithRightsTest()
    {
      // Sets an alphanumeric operator password and passes only when the result carries no error,
      // so the session must already have the rights to change it.
      var resultSet =
       await instrumentManager.executor.setOperatorPassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
         Contract.PasswordType.Alphanumeric, "AAAA");

      ThrowExceptionIfError(resultSet);
    }

    /// <summary>
    /// The result of the service password change is not checked. The test depends only on the state
    /// that call leaves, in which the following operator password change must report the error
    /// keyed WriteLockService_OperationWithoutRights.
    /// </summary>
    [BlackBoxTest]
    public async Task SetOperatorPasswordWithoutRightsTest()
    {
      // Set WRONG service password
      var result =
        await instrumentManager.executor.setServicePassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
          Contract::PasswordType.Alphanumeric, "11122");

      // Set new operator password WITHOUT rights
      Result resultSet =
        await instrumentManager.executor.setOperatorPassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
          Contract::PasswordType.Alphanumeric, "AABBCC");

      ServiceErrorAssert.ThrowsIfServiceErrorNotHappened("WriteLockService_OperationWithoutRights", resultSet);
    }
    #endregion
    #region SetPasswordCategoryTest
    /// Setting a different password for Operator category
    [BlackBoxTest]
    public async Task SetReservedOperatorPasswordTest()
    {
      // Only checks that setting a fixed numeric operator password completes without an error.
      Result result =
        await instrumentManager.executor.setOperatorPassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
          Contract::PasswordType.Numeric, "9000");
      ThrowExceptionIfError(result);
    }
    #endregion

        #region Public Methods

        /// <summary>Test the warmstart delay when the setting of the operator password takes place.</summary>
        [BlackBoxTestAttribute]
        public async Task CheckWarmstartDelayWhenSetOperatorPassword()
        {
            // the minimum expected warmstart time is 30 secs
            TimeSpan time = TimeSpan.FromSeconds(30);

            // the service contract notifies the time when the password must be set
            DateTime warmstartTime = await WriteLockServiceContractAccess.GetChangeOperatorPasswordWarmstartStart();
            // The warmstart time is read through the same getter before and after the password
            // change, and the difference between the two readings is the measured delay. strResult
            // is the role string returned by the operator login inside SetOperatorPassword.
            string strResult = await SetOperatorPassword(WriteLockServiceContractAccess);

            DateTime endWarmstartTime = await WriteLockServiceContractAccess.GetChangeOperatorPasswordWarmstartStart();
            // Example: a first reading of 10:00:00 and a second of 10:00:45 give 45 seconds, which
            // meets the 30-second minimum, so the OK message is sent as long as the login also
            // yielded OperatorRole.
            TimeSpan difference = endWarmstartTime - warmstartTime;

            // Last setting last than one hour ago: the warmstart time must increases
            if ((Converter.StringToAccessRole(strResult) == OperatorRole) && (difference.TotalMilliseconds >= time.TotalMilliseconds))
            {
                // Both outcomes are reported through m_cbbTestLock.Invoke with the measured
                // seconds. No assertion is raised here, so the verdict is carried only in the
                // message text.
                m_cbbTestLock.Invoke(this, "Warmstart time is OK: " + difference.TotalSeconds.ToString() + " sec.");
            }
            else
            {
                m_cbbTestLock.Invoke(this, "Warmstart time is wrong: " + difference.TotalSeconds.ToString() + " sec (should be " + time.TotalSeconds.ToString() + " secs)");
            }
        }

        /// <summary>Test the login timeout.</summary>
        [BlackBoxTestAttribute]
        public async Task CheckLoginTimeout()
        {
            // The operator password is set and then used to log in, so a login timeout is running
            // before it is sampled.
            await this.WriteLockServiceContractAccess.SetOperatorPassword(this.OperatorPassword);
            await this.WriteLockServiceContractAccess.LoginOperator(this.OperatorPassword);

            string strInitialResult = await WriteLockServiceContractAccess.GetCurrentAccessRole();
            string strDecreasedResult = await WriteLockServiceContractAccess.GetRemainingLoginTimeout();

            // Both variables start from the same first timeout reading. initialDateTime stays
            // fixed as the reference for the loop below, while decreasedDateTime is overwritten on
            // each poll.
            DateTime initialDateTime = Converter.StringToDateTime(strDecreasedResult);
            DateTime decreasedDateTime = Converter.StringToDateTime(strDecreasedResult);

            // The loop makes at least one pass. It counts one-second polls until the seconds part
            // of the remaining timeout stops being smaller than in the first reading.
            int intDecCount = 0;
            do
            {
                ++intDecCount;
                await Task.Delay(1000);
                strDecreasedResult = await WriteLockServiceContractAccess.GetRemainingLoginTimeout();
                decreasedDateTime = Converter.StringToDateTime(strDecreasedResult);
            }
            while (decreasedDateTime.Second < initialDateTime.Second);

            // A count of 1 means the first poll, one second later, already showed a seconds value
            // not below the reference, which is reported as a timeout that is not counting down.
            // Example: from a reference of 0:01:30, readings 0:01:29, 0:01:28 and so on keep the
            // loop going. The loop ends once the seconds part is no longer below 30, for example
            // at 0:00:59 after the minute changes.
            if (intDecCount < 2)
            {
                m_cbbTestLock.Invoke(this, "Login timeout is wrong: should be decreasing");
                return;
            }

            // wait until the timeout is expired
            await Task.Delay((int)decreasedDateTime.TimeOfDay.TotalMilliseconds);

            // The remaining timeout is read before logging in again, so the check compares the
            // expired reading with the null date.
            strDecreasedResult = await WriteLockServiceContractAccess.GetRemainingLoginTimeout();
            decreasedDateTime = Converter.StringToDateTime(strDecreasedResult);

            // The expired reading must parse to Converter.DDMMYYYY_NULLDATETIME to be reported as
            // OK. Any other value is reported as wrong, again only through a message.
            if (decreasedDateTime == Converter.DDMMYYYY_NULLDATETIME)
            {
                m_cbbTestLock.Invoke(this, "Login timeout had expired: OK");
            }
            else
            {
                m_cbbTestLock.Invoke(this, "Login timeout is wrong: should be 0:00");
            }

            // login again after the expired timeout was read
            await this.WriteLockServiceContractAccess.LoginOperator(this.OperatorPassword);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>Set the operator password.</summary>
        /// <returns>The role: admin, service, operator</returns>
        private async Task<string> SetOperatorPassword(IWriteLockService xwl)
        {
            // assign the operator password
            string strOldOperatorPassword = await WriteLockServiceContractAccess.GetOperatorPassword();

            // An existing operator password means that changing it needs admin rights, so the
            // method logs in as admin first. A null or empty old password skips the admin login.
            if (!string.IsNullOrEmpty(strOldOperatorPassword))
            {
                await WriteLockServiceContractAccess.LoginAdmin(AdminPassword);
            }

            await WriteLockServiceContractAccess.SetOperatorPassword(OperatorPassword);

            // try to unlock the device with operator password
            string strResult = await WriteLockServiceContractAccess.LoginOperator(OperatorPassword);
            // The returned string is the role reported by the operator login, which
            // CheckWarmstartDelayWhenSetOperatorPassword converts with
            // Converter.StringToAccessRole.
            return strResult;
        }

        #endregion Private Methods

        /// <summary>Sets the expert password without rights.</summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task SetExpertPasswordWithoutRightsTest()
        {
            // read the expert password
            string strExpertPassword = await this.ReadExpertPassword();
            // Each step's outcome is turned into a boolean and handed to prvInvokeCbbAllPassed.
            // The expert password must start empty, the admin login must report AdminRole and
            // setting the expert password must report ExpertRole.
            this.prvInvokeCbbAllPassed(strExpertPassword == string.Empty);

            // assign the expert password
            this.prvInvokeCbbAllPassed(await this.LoginAdmin(this.AdminPassword) == this.AdminRole);
            // The set uses ExpertPassword.Id, while the operator login that follows uses
            // ExpertPassword.Login and is expected to report InvalidRole.
            this.prvInvokeCbbAllPassed(await this.SetExpertPassword(this.ExpertPassword.Id) == this.ExpertRole);

            // try to unlock the device with expert password
            this.prvInvokeCbbAllPassed(await this.LoginOperator(this.ExpertPassword.Login) == this.InvalidRole);

            // check if the expert password was set
            strExpertPassword = await this.ReadExpertPassword();
            // Reading the expert password back and parsing it with Converter.StringToAccessRole
            // must give ExpertRole; this read-back is how the test confirms that the set took
            // effect.
            this.prvInvokeCbbAllPassed(Converter.StringToAccessRole(strExpertPassword) == this.ExpertRole);

            this.m_blnModificationDone = true;
        }

        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task SetExpertPasswordWithRightsTest()
        {
            // assign the expert password
            this.prvInvokeCbbAllPassed(await this.LoginAdmin(this.AdminPassword) == this.AdminRole);
            // Follows the same steps as the without-rights variant, minus the initial empty check
            // and the operator login, so only the admin login, the set call and the read-back are
            // verified.
            this.prvInvokeCbbAllPassed(await this.SetExpertPassword(this.ExpertPassword.Id) == this.ExpertRole);

            // check if the expert password was set
            string strExpertPassword = await this.ReadExpertPassword();
            this.prvInvokeCbbAllPassed(Converter.StringToAccessRole(strExpertPassword) == this.ExpertRole);

            this.m_blnModificationDone = true;
        }

        /// <summary>The fixed expert password was deleted and cannot be set (bug 813)</summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task SetReservedExpertPasswordTest()
        {
            // Submits FixedExpertPassword.Id with no prior admin login and expects ExpertRole as
            // the result.
            this.prvInvokeCbbAllPassed(await this.SetExpertPassword(this.FixedExpertPassword.Id) == this.ExpertRole);
        }

        /// <summary>Checks if the login is disabled or the users get the highest possible role</summary>
        [BlackBoxTestAttribute(DeviceType = BlackBoxTestDeviceType.Measuring)]
        public async Task CheckLoginWithHighestRoleIfNoPasswordSet()
        {
            // assign the operator password
            string strOldOperatorPassword = await this.WriteLockServiceContractAccess.GetOperatorPassword();

            // Same precondition as SetOperatorPassword: only an existing operator password
            // triggers the admin login.
            if (!string.IsNullOrEmpty(strOldOperatorPassword))
            {
                await this.WriteLockServiceContractAccess.LoginAdmin(this.AdminPassword);
            }

            // do some tests without a set operator password
            await this.WriteLockServiceContractAccess.SetOperatorPassword(string.Empty);
            // Logging out after the operator password has been cleared makes the following login
            // start from the logged-out state with no operator password configured.
            // CheckLoginResult then requires OperatorRole and labels the case with the given
            // prefix.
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

            // Same precondition as the no-password case. The difference is that a real operator
            // password is set before the logout, so the same OperatorRole expectation is checked
            // with a password in place.
            if (!string.IsNullOrEmpty(strOldOperatorPassword))
            {
                await this.WriteLockServiceContractAccess.LoginAdmin(this.AdminPassword);
            }

            // Sets the configured operator password, then logs out so the checked login starts
            // from the logged-out state.
            await this.WriteLockServiceContractAccess.SetOperatorPassword(this.OperatorPassword);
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

            // Same precondition again. Here the operator password is cleared and the operator
            // login is made with ExpertPassword.Login, which must give ExpertRole.
            if (!string.IsNullOrEmpty(strOldOperatorPassword))
            {
                await this.WriteLockServiceContractAccess.LoginAdmin(this.AdminPassword);
            }

            // An empty string removes the operator password, so the only password in play for the
            // checked login is the expert one.
            await this.WriteLockServiceContractAccess.SetOperatorPassword(string.Empty);
            await this.WriteLockServiceContractAccess.LogoutOperator();

            //pw login: should return expert rights
            this.prvInvokeCbbAllPassed(this.CheckLoginResult(this.ExpertRole,
                                                             await this.WriteLockServiceContractAccess.LoginOperator(this.ExpertPassword.Login),
                                                             "Login with set operator password and expert role: "));
        }

        [BlackBoxTest( DeviceType = BlackBoxTestDeviceType.WithoutBattery )]
        public async Task CheckWarmstartDelayWhenSetExpertPassword()
        {
            // Runs three sequential rounds with the values 0, 1 and 2. Each round passes the
            // constant plus its value to CheckPasswordTimeoutAndRelaunch, so every round uses a
            // password one above the previous one. Each round is awaited before the next starts.
            foreach ( var value in new[] { 0, 1, 2 } )
            {
                const int password = 2219;
                await this.CheckPasswordTimeoutAndRelaunch( value, password + value );
            }
        }

        /// <summary>
        /// Makes no service call. It only sets lockTestsEnabled and returns an already completed
        /// task, so the flag is true as soon as the call returns. SetUpAccessRoles and LogInTest
        /// call it, and LogInTest clears the flag again afterwards.
        /// </summary>
        Task ApplyWriteLockAsync(int contextId, IWriteLockService writeLockService)
        {
            this.lockTestsEnabled = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The assertion message is built from CommonStrings.LoginChangeTimeoutFailed with the
        /// timeout value, so a failure names the rejected value. ExecuteLoginTimeoutAsRoleAsync
        /// passes this method to ExecuteAsRole.
        /// </summary>
        async Task ApplyLoginTimeoutAsync(IWriteLockService service, int timeout)
        {
            var result = await service.SetLoginTimeout(timeout);
            BlackBoxAssert.True(result.IsSuccess, string.Format(CommonStrings.LoginChangeTimeoutFailed, timeout));
        }

        /// <summary>
        /// Observer callback of IWriteLockStatusObserver, called on this instance while LogInTest
        /// has it registered. A notification for any role other than Service sets lockTestsEnabled.
        /// A Service notification leaves the flag unchanged and never clears it.
        /// </summary>
        public Task AccessRoleChanged(IAccessRoleInfo role)
        {
            if ( role.Role != AccessRole.Service )
            {
                this.lockTestsEnabled = true;
            }

            return Task.CompletedTask;
        }

        //--------------------------------------------------
        public async Task RunAsync()
        {
            // Only ServiceManagerException is caught and turned into a failing assertion.
            // Assertion failures and other exceptions raised inside propagate to the caller.
            try
            {
                // CheckCancellationToken is called before each service call, so a cancelled run
                // stops before the next call to the device.
                CheckCancellationToken();
                using ServiceReference<IWriteLockService> oServiceReference = serviceManager.Get<IWriteLockService>(out IWriteLockService? oService);

                CheckCancellationToken();
                (OperationResult<WriteLockStatus> oCurrentAccessRole, IAccessRoleDetails oCurrentDetails) = await oService.GetCurrentAccessRole();
                // The using declaration holds the service reference until the try block ends. This
                // assertion guards the reads of oCurrentDetails below.
                BlackBoxAssert.True(oCurrentAccessRole.IsSuccess && oCurrentDetails is not null, "GetCurrentAccessRole should succeed");

                // Logs in as ServiceOrCal only when not already in that role, so the password
                // changes that follow run with that role's rights.
                if (oCurrentDetails.Role != AccessRole.ServiceOrCal)
                {
                    CheckCancellationToken();
                    (oCurrentAccessRole, oCurrentDetails) = await oService.LogIn(AccessRole.ServiceOrCal, "service");
                    BlackBoxAssert.True(oCurrentAccessRole.IsSuccess && oCurrentDetails.Role == AccessRole.ServiceOrCal, "Login as ServiceOrCal should succeed");
                }

                // currentUserName comes from Setup, so Setup must have run first.
                // RequiredPasswordLength is passed as the 1-based position, so for alphanumeric
                // passwords the character at that index is dropped and its successor appended.
                // Example: a stored abcd with length 4 becomes abce.
                string sOldPassword = BuildNextPassword(currentUserName, oService.RequiredPasswordLength, oService.PasswordType);
                CheckCancellationToken();
                // The new Commissioning password is kept in sOldPassword so the later
                // Commissioning login can prove the change took effect.
                OperationResult<WriteLockStatus> oPasswordChanged = await oService.SetPassword(AccessRole.Commissioning, sOldPassword);
                BlackBoxAssert.True(oPasswordChanged.IsSuccess, "SetPassword with empty password should be successful.");

                // Changes the Service password only when Setup found no expert password set and
                // the current role can edit the expert password. That password is derived from
                // currentRoleName in the same way.
                if (!isExpertLogin && oCurrentDetails.CanEditExpertPassword)
                {
                    string sNewPassword = BuildNextPassword(currentRoleName, oService.RequiredPasswordLength, oService.PasswordType);
                    CheckCancellationToken();
                    oPasswordChanged = await oService.SetPassword(AccessRole.Service, sNewPassword);
                    BlackBoxAssert.True(oPasswordChanged.IsSuccess, "SetPassword with empty password should be successful.");
                }

                CheckCancellationToken();
                (oCurrentAccessRole, oCurrentDetails) = await oService.LogIn(AccessRole.Spectator, "");
                // The Spectator login with an empty password drops the session to a lower role, so
                // the Commissioning login that follows has to use the password set above.
                BlackBoxAssert.True(oCurrentAccessRole.IsSuccess, "Login with ServicesOrCal should be successful.");

                CheckCancellationToken();
                (oCurrentAccessRole, oCurrentDetails) = await oService.LogIn(AccessRole.Commissioning, sOldPassword);
                // A successful login with sOldPassword confirms that the earlier SetPassword
                // stored that value.
                BlackBoxAssert.True(oCurrentAccessRole.IsSuccess, "Login with Commissioning should be successful.");

                // Derives the next password from the one just used. attemptCount has moved on by
                // then, so numeric steps grow. Example: when the Service branch was skipped, 1981
                // gives 1983 because attemptCount becomes 2, and alphanumeric abce gives abcf.
                sOldPassword = BuildNextPassword(sOldPassword, oService.RequiredPasswordLength, oService.PasswordType);
                CheckCancellationToken();
                OperationResult<WriteLockStatus> oEmpty = await oService.SetPassword(AccessRole.Commissioning, sOldPassword);
                BlackBoxAssert.True(oEmpty.IsSuccess, "SetPassword with empty password should be successful.");

                CheckCancellationToken();
                (OperationResult<WriteLockStatus> oOperationResult, IEnumerable<IAccessRoleDetails> oAccessRoles) = await oService.GetAccessRoles();
                // The && chain stops at a null sequence, so Count() runs only on a returned list,
                // and an empty list fails the assertion.
                BlackBoxAssert.True(oOperationResult.IsSuccess && oAccessRoles is not null && oAccessRoles.Count() > 0, "GetAccessRoles should succeed");

                CheckCancellationToken();
                (oCurrentAccessRole, oCurrentDetails) = await oService.GetCurrentAccessRole();
                BlackBoxAssert.True(oCurrentAccessRole.IsSuccess && oCurrentDetails is not null, "GetCurrentAccessRole should succeed");
                // Passes only when the first non-null entry of the list has the same role as the
                // current session, so the check depends on the order in which GetAccessRoles
                // returns entries.
                IAccessRoleDetails? oAccessRole = oAccessRoles.Where(oDetails => oDetails is not null).FirstOrDefault();
                BlackBoxAssert.True(oAccessRole is not null && oAccessRole.Role == oCurrentDetails.Role, "");
            }
            catch (ServiceManagerException)
            {
                // Reached only when the service reference cannot be obtained from serviceManager.
                BlackBoxAssert.True(false, "WriteLockService could not be obtained.");
            }
        }

		[BlackBoxTest]
		public async Task GetAccessRolesTest()
		{
			try
			{
				// The using block releases the service reference when the block ends, whether it
				// ends normally or by an exception.
				using (var serviceReference = this.serviceManager.Get<IWriteLockService>(out var writeLockService))
				{
					var (writeLockStatusResult, accessRoles) = await writeLockService.GetAccessRoles();
					// accessRoles is read once here. The operator and expert flags used below come
					// from this snapshot, which is taken before any login or password change.
					BlackBoxAssert.True(
						writeLockStatusResult.IsSuccess &&
						(accessRoles != null) &&
						(accessRoles.Count() > 0),
						StringResources.GetString(26148));

					var (accessRoleResult, currentAccessRole) = await writeLockService.GetCurrentAccessRole();
					BlackBoxAssert.True(
						accessRoleResult.IsSuccess &&
						(null != currentAccessRole),
						StringResources.GetString(26114));

					// Elevates to Service only if not already in that role, and the role returned
					// by LogIn must be Service.
					if (currentAccessRole.Role != AccessRole.Service)
					{
						var (loginResult, serviceRole) = await writeLockService.LogIn(AccessRole.Service, "syngas");
						BlackBoxAssert.True(
							loginResult.IsSuccess &&
							(serviceRole.Role == AccessRole.Service),
							StringResources.GetString(26201));
					}

					//Set password protection for operator, disable it for expert role
					var operatorRoleDetails = accessRoles.FirstOrDefault(acceesRole => (acceesRole.Role == AccessRole.Operator));
					// Sets the operator password only when the snapshot shows that none is set. If
					// the list has no Operator entry, FirstOrDefault returns null and this
					// property read throws NullReferenceException, which the
					// ServiceManagerException handler does not catch.
					if (!operatorRoleDetails.IsOperatorPasswordSet)
					{
						var writeLockProtectionResult = await writeLockService.SetPassword(AccessRole.Operator, "opt");
						BlackBoxAssert.True(
						   writeLockProtectionResult.IsSuccess,
						   "Setting operator password failed.");
					}
					var expertRoleDetails = accessRoles.FirstOrDefault(acceesRole => (acceesRole.Role == AccessRole.Expert));
					// Disables the expert password only when the snapshot shows it set, so after a
					// successful step no expert password remains.
					if (expertRoleDetails.IsExpertPasswordSet)
					{
						var writeLockProtectionResult = await writeLockService.DisablePassword(AccessRole.Expert);
						BlackBoxAssert.True(
						 writeLockProtectionResult.IsSuccess,
						 "Disabling passowrd for expert failed");
					}

					// With the expert password disabled, logging in as Expert with an empty
					// password must succeed and report role None. The role actually reported is
					// formatted into the failure message.
					var (loffOffResult, logOffRole) = await writeLockService.LogIn(AccessRole.Expert, "");
					BlackBoxAssert.True(
						loffOffResult.IsSuccess && (logOffRole.Role == AccessRole.None),
						string.Format(StringResources.GetString(26609), logOffRole.Role));
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Service Manager exception");
			}
		}

        [BlackBoxTest]
        public async Task LogInTest()
        {
            try
            {
                // Checked before the service is obtained, so a run that is already cancelled does
                // not touch the device.
                CheckCancellationToken();

                using (serviceManager.Get(out IWriteLockService writeLockService))
                {
                    // Picks a role different from the current one: Customer when currentAccessRole
                    // is ServiceTechnician, ServiceTechnician otherwise.
                    var role = currentAccessRole == AccessRole.ServiceTechnician ? AccessRole.Customer : AccessRole.ServiceTechnician;
                    var password = string.Empty;

                    // The Customer password comes from GetPasswordAsync only when it is editable
                    // and Customer is the target. In every other case a resource text chosen by
                    // the target role is used.
                    if (writeLockService.IsPasswordEditable(AccessRole.Customer) && role == AccessRole.Customer)
                    {
                        password = await GetPasswordAsync(writeLockService);
                    }
                    else
                    {
                        password = role == AccessRole.ServiceTechnician ? StringResources.GetString(26419) : StringResources.GetString(26430);
                    }

                    CheckCancellationToken();

                    // Sets lockTestsEnabled to true, but the flag is cleared right after the
                    // observer is registered. At the assertion below, only an AccessRoleChanged
                    // call for a non-Service role can have set it again.
                    await ApplyWriteLockAsync(60, writeLockService);

                    writeLockService.RegisterObserver(this);
                    lockTestsEnabled = false;

                    CheckCancellationToken();

                    // The awaited tuple is deconstructed into status and details. The login must
                    // succeed and report exactly the chosen role.
                    var loginTask = await writeLockService.LogIn(role, password);
                    var (operationResult, accessDetails) = loginTask;

                    BlackBoxAssert.True(
                        operationResult.IsSuccess && accessDetails.Role == role,
                        StringResources.GetString(26408) + role.ToString());

                    CheckCancellationToken();

                    // The test waits 90 seconds after the login for a role-change notification,
                    // and the same span is formatted into the failure message.
                    var timeSpan = new TimeSpan(0, 0, 90);

                    await Task.Delay(timeSpan);

                    CheckCancellationToken();

                    BlackBoxAssert.True(lockTestsEnabled, string.Format(StringResources.GetString(26396), timeSpan));

                    timeSpan = default(TimeSpan);

                    writeLockService.RemoveObserver(this);

                    password = null;
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(26472));
            }
        }

        /// <inheritdoc/>
        /// <exception cref="Exception">Thrown in case of error.</exception>
        public async Task Run()
        {
            try
            {
                // Follows the same pattern as GetAccessRolesTest: a roles snapshot, elevation to
                // Service, then operator and expert password setup driven by the snapshot.
                using var serviceReference = serviceManager.Get<IWriteLockService>(out var service);
                var (result, accessRoles) = await service.GetAccessRoles();
                // For a null sequence, accessRoles?.Count() is null and the lifted comparison with
                // 0 yields false, so the assertion fails instead of throwing.
                BlackBoxAssert.True(result.IsSuccess && accessRoles?.Count() > 0, "missing access roles");

                var (result2, currentAccessRole) = await service.GetCurrentAccessRole();
                BlackBoxAssert.True(result2.IsSuccess && currentAccessRole != null, "unable to get current access role");

                if (currentAccessRole.Role != AccessRole.Service)
                {
                    var (result3, serviceAccessRole) = await service.LogIn(AccessRole.Service, "ss");
                    BlackBoxAssert.True(result3.IsSuccess && serviceAccessRole.Role == AccessRole.Service, "unable to login as service");
                }

                var newPassword = "Test123";

                var operator_ = accessRoles.FirstOrDefault(accessRole => accessRole.Role == AccessRole.Operator);
                // When the snapshot already has an operator password, its stored value replaces
                // the default, so the final login uses the password the device holds. Otherwise
                // the default is set first.
                if (!operator_.IsOperatorPasswordSet)
                {
                    var result4 = await service.SetPassword(AccessRole.Operator, newPassword);
                    BlackBoxAssert.True(result4.IsSuccess, "cannot set operator password");
                }
                else
                {
                    newPassword = operator_.OperatorPassword;
                }

                var expert = accessRoles.FirstOrDefault(accessRole => accessRole.Role == AccessRole.Expert);
                // Disables the expert password if it is set, so the final login runs with no
                // expert password.
                if (expert.IsExpertPasswordSet)
                {
                    var result5 = await service.DisablePassword(AccessRole.Expert);
                    BlackBoxAssert.True(result5.IsSuccess, "cannot disable expert password");
                }

                // Logs in as Operator but requires the reported role to be Expert, which is the
                // outcome this test demands once the expert password is disabled.
                var (result6, loggedInRole) = await service.LogIn(AccessRole.Operator, newPassword);
                BlackBoxAssert.True(result6.IsSuccess && loggedInRole.Role == AccessRole.Expert, "unable to log in with default passwords");
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "no writelock service");
            }
        }

        [BlackBoxTest]
        public async Task WriteLockServiceBlackBoxTest()
        {
            try
            {
                using ServiceReference<IWriteLockService> browseService = serviceManager.Get<IWriteLockService>(out IWriteLockService writeLockService, null);

                (OperationResult<WriteLockStatus> operationResult, IEnumerable<IAccessRoleDetails> accessRoleDetails) = await writeLockService.GetAccessRoles();

                // The OPERATOR and EXPERT entries are taken from this first snapshot.
                // expertAccessRoleDetails keeps the expert flag from before the change for the
                // comparison at the end.
                BlackBoxAssert.True(operationResult.IsSuccess && accessRoleDetails != null && accessRoleDetails.Count() > 0, StringResources.GetString(25950));
                IAccessRoleDetails technicalAccessRoleDetails = accessRoleDetails.Where(li => li.Role == AccessRole.OPERATOR).FirstOrDefault();
                BlackBoxAssert.True(technicalAccessRoleDetails != null, StringResources.GetString(27324));
                IAccessRoleDetails expertAccessRoleDetails = accessRoleDetails.Where(li => li.Role == AccessRole.EXPERT).FirstOrDefault();
                BlackBoxAssert.True(expertAccessRoleDetails != null, StringResources.GetString(27303));
                // When this branch runs, it logs in as EXPERT with a fixed text and requires the
                // reported role to be EXPERT.
                if (technicalAccessRoleDetails.Role != AccessRole.EXPERT)
                {
                    (OperationResult<WriteLockStatus> logInResult, IAccessRoleDetails limitedRoleDetails) logInResults = await writeLockService.LogIn(AccessRole.EXPERT, "User");
                    BlackBoxAssert.True(logInResults.logInResult.IsSuccess && logInResults.limitedRoleDetails.Role == AccessRole.EXPERT, StringResources.GetString(27384));
                }
                // Toggles the expert password: disables it when set, otherwise sets a short
                // literal, so the flag should be flipped after this step.
                if (expertAccessRoleDetails.IsExpertPasswordSet)
                {
                    OperationResult operationResult2 = await writeLockService.DisablePassword(AccessRole.EXPERT);
                    BlackBoxAssert.True(operationResult2.IsSuccess, StringResources.GetString(27363));
                }
                else
                {
                    OperationResult operationResult3 = await writeLockService.SetPassword(AccessRole.EXPERT, "123");
                    BlackBoxAssert.True(operationResult3.IsSuccess, StringResources.GetString(27194));
                }
                (operationResult, accessRoleDetails) = await writeLockService.GetAccessRoles();
                // A fresh snapshot is read so that the comparison sees the state after the toggle.
                BlackBoxAssert.True(operationResult.IsSuccess && accessRoleDetails != null && accessRoleDetails.Count() > 0, StringResources.GetString(25950));
                IAccessRoleDetails technicalAccessRoleDetail2 = accessRoleDetails.Where(li => li.Role == AccessRole.OPERATOR).FirstOrDefault();
                BlackBoxAssert.True(technicalAccessRoleDetail2 != null, StringResources.GetString(27324));
                // Compares the new OPERATOR entry's IsExpertPasswordSet with the old EXPERT
                // entry's flag and passes only when they differ. Example: true before, password
                // disabled, false after, and true != false passes.
                BlackBoxAssert.True(technicalAccessRoleDetail2.IsExpertPasswordSet != expertAccessRoleDetails.IsExpertPasswordSet, StringResources.GetString(27160));
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(27564));
            }
        }

        #region Public Methods
        #region Actual Tests
        public async Task WriteLockService_AclimatizeNewController()
        {
            try
            {
                CheckCancellationToken();
                using (var serviceReference = serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    // Uses the same toggle-and-compare scheme as WriteLockServiceBlackBoxTest, but
                    // for the operator password. The Maintenance entry's flag decides between
                    // disabling and setting, and the Operator entry of a second snapshot must show
                    // the opposite value.
                    var accessRolesBeforeLogin = await writeLockService.GetAccessRoles();
                    var (setPasswordsStatusResult, accessRoleDetails) = accessRolesBeforeLogin;
                    BlackBoxAssert.True(setPasswordsStatusResult.IsSuccess && accessRoleDetails != null && accessRoleDetails.Count() > 0, TextResources.Test.WriteLockServiceBlackBoxTest_RestartProxyToReadAllSetPasswords);
                    var operatorAccessRoleDetails = accessRoleDetails.Where(item => item.Role == AccessRole.Operator).FirstOrDefault();
                    BlackBoxAssert.True((operatorAccessRoleDetails != null), TextResources.Test.WriteLockServiceBlackBoxTest_RestartProxyToReadDetailsForRole);
                    var maintenanceAccessRoleDetails = accessRoleDetails.Where(item => item.Role == AccessRole.Maintenance).FirstOrDefault();
                    BlackBoxAssert.True((maintenanceAccessRoleDetails != null), TextResources.Test.WriteLockServiceBlackBoxTest_FirstDoLoginWithMaintenanceRoleToSsetAllPasswords);
                    // operatorAccessRoleDetails was chosen by Role == Operator. When its Role is
                    // not Maintenance, the test logs in as Maintenance with the password text from
                    // WriteLockServiceTxtRsc.
                    if (operatorAccessRoleDetails.Role != AccessRole.Maintenance)
                    {
                        CheckCancellationToken();
                        var serviceLogInResult = await writeLockService.LogIn(AccessRole.Maintenance, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_Password));
                        var (status, roleAfterLogIn) = serviceLogInResult;
                        BlackBoxAssert.True(status.IsSuccess && roleAfterLogIn.Role == AccessRole.Maintenance, TextResources.Test.WriteLockServiceBlackBoxTest_FailedToDoLoginWithMaintenanceAccessRoleForAclimaization);
                    }
                    // Reads IsOperatorPasswordSet from the Maintenance entry of the first
                    // snapshot. A set password is disabled, and an unset one is replaced with the
                    // resource text.
                    if (maintenanceAccessRoleDetails.IsOperatorPasswordSet)
                    {
                        CheckCancellationToken();
                        var disableOperatorPasswordResult = await writeLockService.DisablePassword(AccessRole.Operator);
                        BlackBoxAssert.True((disableOperatorPasswordResult.IsSuccess), TextResources.Test.WriteLockServiceBlackBoxTest_FailedToDisablePassword);
                    }
                    else
                    {
                        CheckCancellationToken();
                        var disableOperatorPasswordResult = await writeLockService.SetPassword(AccessRole.Operator, TextResources.Test.WriteLockServiceBlackBoxTest_AclimatizationSetPasswordRandomForOperator);
                        BlackBoxAssert.True((disableOperatorPasswordResult.IsSuccess), TextResources.Test.WriteLockServiceBlackBoxTest_FailedToSetRandonOperatorPassword);
                    }

                    CheckCancellationToken();
                    var accessRolesAfterSettingPasswords = await writeLockService.GetAccessRoles();
                    var (setPasswordsStatusResult2, accessRoleDetails2) = accessRolesAfterSettingPasswords;
                    BlackBoxAssert.True(setPasswordsStatusResult2.IsSuccess && accessRoleDetails2 != null && accessRoleDetails2.Count() > 0, TextResources.Test.WriteLockServiceBlackBoxTest_RestartProxyToReadAllSetPasswords);
                    var operatorAccessRoleDetails2 = accessRoleDetails2.Where(item => item.Role == AccessRole.Operator).FirstOrDefault();
                    BlackBoxAssert.True((operatorAccessRoleDetails2 != null), TextResources.Test.WriteLockServiceBlackBoxTest_RestartProxyToReadDetailsForRole);
                    // Passes only when the Operator entry now reports the opposite of what the
                    // Maintenance entry reported before, meaning the toggle took effect.
                    BlackBoxAssert.True(operatorAccessRoleDetails2.IsOperatorPasswordSet != maintenanceAccessRoleDetails.IsOperatorPasswordSet, TextResources.Test.WriteLockServiceBlackBoxTest_PasswordSettingsFailed);
                }
            }
            catch (ServiceManagerException)
            {
                // this may happen since not all services may be available via P00/1/2/3 interfaces
                BlackBoxAssert.True(false, TextResources.Test.WriteLockServiceBlackBoxTest_FailedToSetNewAccessStatus);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Records the state before the tests into the static fields: the User operator password
        /// and its flag, the expert password and its flag when editable, the current role and the
        /// login timeout. A failed GetAccessRoles is only logged, and the later reads still run.
        /// </summary>
        private async Task Setup()
        {
            try
            {
                using (serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    var (acceesRolesResult, acceesRoles) = await writeLockService.GetAccessRoles();
                    if (acceesRolesResult.IsFailedOrCanceled)
                    {
                        // Logging and going on lets the current-role and timeout reads below still
                        // fill assignedRole and retryCount.
                        logger.Error("Failed to obtain the access roles from the WriteLocKService ", null, "Info", 102);
                    }

                    // For a null sequence the null-conditional Count skips this block, so
                    // currentUserName, currentRoleName and the flags keep their earlier values.
                    if(acceesRoles?.Count() > 0)
                    {
                        var userPasswordDetails = acceesRoles.FirstOrDefault(role => role.Role == AccessRole.User);
                        if(userPasswordDetails != null)
                        {
                            currentUserName = userPasswordDetails.OperatorPassword;
                            // hasOperatorPassword is filled alongside currentUserName from the
                            // same User entry.
                            hasOperatorPassword = userPasswordDetails.IsOperatorPasswordSet;
                        }

                        // The expert values are recorded only when the expert password is
                        // editable. Otherwise isExpertLogin keeps its earlier value, which is
                        // false unless an earlier call set it.
                        if (writeLockService.IsPasswordEditable(AccessRole.Expert))
                        {
                            var serviceDetails = acceesRoles.FirstOrDefault(role => role.Role == AccessRole.Expert);
                            if (serviceDetails != null)
                            {
                                currentRoleName = serviceDetails.ExpertPassword;
                                isExpertLogin = serviceDetails.IsExpertPasswordSet;
                            }
                        }
                    }

                    var (accessRoleResult, accessRoleDetails) = await writeLockService.GetCurrentAccessRole();
                    BlackBoxAssert.True(accessRoleResult.IsSuccess && accessRoleDetails != null, "The access role is null");
                    assignedRole = accessRoleDetails.Role;

                    var (timeOutResult, timeOut) = await writeLockService.GetLoginTimeout();
                    BlackBoxAssert.True(timeOutResult.IsSuccess, "Timeout invalid");
                    // The login timeout is stored in retryCount, which SetUpAccessRoles later
                    // hands to ApplyWriteLockAsync.
                    retryCount = timeOut;
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "The service manager is not available");
            }
        }

        /// <summary>
        /// Returns an expert password for later logins: the stored one when the snapshot shows it
        /// set, otherwise a literal that it sets itself after logging in as Service. It returns an
        /// empty string when GetAccessRoles fails, or when the logged-in role is already Service
        /// and no expert password is set. The result of the Service login is not checked.
        /// </summary>
        private async Task<string> SetUp(IWriteLockService writeLockService)
        {
            string expertPassword = string.Empty;
            var (actresult, acceesRoles) = await writeLockService.GetAccessRoles();
            if (actresult.IsSuccess)
            {
                var expertRole = acceesRoles.FirstOrDefault( role => role.Role == AccessRole.Expert );
                if( expertRole.IsExpertPasswordSet )
                {
                    expertPassword = expertRole.ExpertPassword ;
                }
                else
                {
                    var loggedInRole = acceesRoles.Where( role => role.IsLoggedIn ).FirstOrDefault();
                    // The password is set only when the first logged-in entry is not Service. With
                    // no logged-in entry, FirstOrDefault returns null and the Role read throws
                    // NullReferenceException.
                    if (loggedInRole.Role != AccessRole.Service)
                    {
                        await writeLockService.LogIn(AccessRole.Service, "myservicepassword");

                        var resultPassWord = await writeLockService.SetPassword(AccessRole.Expert, "myoperatorpasswrd");
                        BlackBoxAssert.True(resultPassWord.IsSuccess, "Password updation is failed as user");
                        expertPassword = "myoperatorpasswrd";
                    }
                }
            }
            return expertPassword ;
        }

        [BlackBoxTest]
        public async Task PasswordLockServicePersonnel()
        {
            try
            {
                CheckCancellationToken();
                using (ServiceReference<IWriteLockService> reference2 = serviceManager.Get<IWriteLockService>(out IWriteLockService writeLockService))
                {
                    var tuple = await writeLockService.GetAccessRoles();
                    // Item1 is the status and Item2 the role list. The Service Personnel entry has
                    // to exist for the rest of the test.
                    BlackBoxAssert.True(tuple.Item1.IsSuccess && tuple.Item2 != null && tuple.Item2.Count() > 0, "Cannot get Access Roles from writeLockService");
                    IAccessRoleDetails serviceRole = tuple.Item2.Where(a => a.Role == AccessRole.ServicePersonnel).FirstOrDefault();
                    BlackBoxAssert.True(serviceRole != null, "Cannot find Service Personnel access role");

                    CheckCancellationToken();
                    var tuple2 = await writeLockService.GetCurrentAccessRole();
                    // Prepares the locked state: unless the current role is Expert, and when the
                    // Service Personnel entry is logged in or has no operator password, an
                    // operator password is set and the session drops to Observer with an empty
                    // password.
                    if (tuple2.Item2.Role != AccessRole.Expert && (serviceRole.IsLoggedIn || !serviceRole.IsOperatorPasswordSet))
                    {
                        CheckCancellationToken();
                        var result4 = await writeLockService.SetPassword(AccessRole.Operator, "Operator");
                        BlackBoxAssert.True(result4.IsSuccess, "Precondition not apllicable since operator password cannot be set");
                        CheckCancellationToken();
                        var result5 = await writeLockService.LogIn(AccessRole.Observer, "");
                        BlackBoxAssert.True(result5.Item1.IsSuccess, "Log in failed");
                    }
                    CheckCancellationToken();
                    // Logging in as Service Personnel with an empty password must not end in the
                    // ServicePersonnel role. BlackBoxAssert.False fails only when the login both
                    // succeeds and reports that role.
                    var result6 = await writeLockService.LogIn(serviceRole.Role, "");
                    BlackBoxAssert.False(result6.Item1.IsSuccess && result6.Item2.Role == AccessRole.ServicePersonnel, "Log in failed");
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(28389));
            }
        }

        public async Task OneTimeSetUp(IServiceTestContext testContext)
        {
            // Stores the service manager, logger and cancellation token from the context into the
            // fields that every other method reads, so this must run before any test and before
            // Setup.
            serviceManager = testContext.ServiceManager;
            logger = testContext.Logger;
            cancellationToken = testContext.CancellationToken;
            try
            {
                using (ServiceReference<INE107StatusService> reference = serviceManager.Get<INE107StatusService>(out INE107StatusService ne107StatusService))
                {
                    // Suspends the NE107 status service for the test run. A false return is only
                    // logged, and the run continues.
                    if (!await ne107StatusService.Suspend())
                    {
                        logger.Error(StringResources.GetString(28357), null, StringResources.GetString(28187), 50);
                    }
                }
            }
            catch (ServiceManagerException)
            {
                // Failure to obtain the NE107 status service counts as a failed setup assertion.
                BlackBoxAssert.True(false, StringResources.GetString(28566));
            }
        }

        /// <summary>
        /// Counterpart of OneTimeSetUp: restarts the NE107 status service suspended there, using
        /// the serviceManager that OneTimeSetUp stored.
        /// </summary>
        public async Task OneTimeTearDown()
        {
            try
            {
                using (ServiceReference<INE107StatusService> reference = serviceManager.Get<INE107StatusService>(out INE107StatusService ne107StatusService))
                {
                    // A false Start result is logged and does not fail the teardown.
                    if (!await ne107StatusService.Start())
                    {
                        logger.Error(StringResources.GetString(28648), null, StringResources.GetString(28620), 70);
                    }
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(28487));
            }
        }

        #region BlackBoxTestMethod WriteLockServiceBlackBoxTest

        /// <summary>
        /// Tests methods GetCurrentAccessRole, LogIn
        /// </summary>
        [BlackBoxTest]
        public async Task WriteLockServiceBlackBoxTestCurrentRoleLogIn()
        {
            try
            {
                CheckCancellationToken();

                using(serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    (OperationResult<WriteLockStatus> accessRoleResult, IAccessRoleDetails currentAccessRoleDetails)
                        = await writeLockService.GetCurrentAccessRole();
                    // The current role must be readable before the branch below inspects it.
                    BlackBoxAssert.True(accessRoleResult.IsSuccess == true && currentAccessRoleDetails != null, TextResources.BlackboxTestAccessRole_NotOk);
                    // When the session is SystemAdministrator, it first moves to
                    // FieldMaintenanceUser with the test password, so the administrator login
                    // below starts from a different role.
                    if(currentAccessRoleDetails.Role == AccessRole.SystemAdministrator)
                    {
                        CheckCancellationToken();

                        (OperationResult<WriteLockStatus> result, IAccessRoleDetails accessRoleDetails)
                            = await writeLockService.LogIn(AccessRole.FieldMaintenanceUser, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_Password));    

                        BlackBoxAssert.True(result.IsSuccess == true && accessRoleDetails.Role == AccessRole.FieldMaintenanceUser, TextResources.BlackboxTestFieldMaintenance_NotOk);
                    }

                    CheckCancellationToken();

                    (OperationResult<WriteLockStatus> fieldMaintenanceResult, IAccessRoleDetails fieldMaintenanceAccessRoleDetails)
                            = await writeLockService.LogIn(AccessRole.SystemAdministrator, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_Password));
                    // Expects the administrator login with the same password to be refused, so
                    // the device does not end up in SystemAdministrator.
                    BlackBoxAssert.False(fieldMaintenanceResult.IsSuccess == true && fieldMaintenanceAccessRoleDetails.Role == AccessRole.SystemAdministrator, TextResources.BlackboxTestCrossProtection_NotOk);
                }

            }
            catch(ServiceManagerException)
            {
                BlackBoxAssert.True(false, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_ServiceCommunicationError));
            }
        }

        #endregion

        #region BlackBoxTestMethod WriteLockServiceBlackBoxTestCheckLoggingInRoles

        /// <summary>
        /// Tests methods LogIn and not logging in diferent roles
        /// </summary>
        [BlackBoxTest]
        public async Task WriteLockServiceBlackBoxTestCheckLoggingInRoles()
        {
            try
            {
                CheckCancellationToken();

                using (serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    (OperationResult<WriteLockStatus> accessRoleResult, IAccessRoleDetails currentAccessRoleDetails)
                        = await writeLockService.GetCurrentAccessRole();
                    BlackBoxAssert.True(accessRoleResult.IsSuccess == true && currentAccessRoleDetails != null, TextResources.BlackboxTestAccessRole_NotOk);
                    // Same preparation as in WriteLockServiceBlackBoxTestCurrentRoleLogIn, so the
                    // administrator login below never starts from SystemAdministrator.
                    if (currentAccessRoleDetails.Role == AccessRole.SystemAdministrator)
                    {
                        CheckCancellationToken();

                        (OperationResult<WriteLockStatus> result, IAccessRoleDetails accessRoleDetails)
                            = await writeLockService.LogIn(AccessRole.FieldMaintenanceUser, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_Password));

                        BlackBoxAssert.True(result.IsSuccess == true && accessRoleDetails.Role == AccessRole.FieldMaintenanceUser, TextResources.BlackboxTestFieldMaintenance_NotOk);
                    }

                    CheckCancellationToken();

                    (OperationResult<WriteLockStatus> systemAdministratorResult, IAccessRoleDetails systemAdministratorAccessRoleDetails)
                            = await writeLockService.LogIn(AccessRole.SystemAdministrator, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_Password));

                    // Unlike the CurrentRoleLogIn variant, this only requires the administrator
                    // login to fail, whatever role is reported.
                    BlackBoxAssert.False(systemAdministratorResult.IsSuccess, TextResources.BlackboxTestSystemAdministrator_NotOk);
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_ServiceCommunicationError));
            }
        }

        #endregion

        /// <summary>
        /// Releases the reference in a finally block instead of a using statement, so it is
        /// disposed even when an assertion inside throws. The outer catch handles only
        /// ServiceManagerException.
        /// </summary>
        public async Task BasicCommunicationTest()
        {
            // ARRANGE
            IWriteLockService service;
            ServiceReference<IWriteLockService> serviceReference = null;

            try
            {
                // If Get throws, the inner try is never entered, so the finally below does not run
                // and the outer catch reports the failure.
                serviceReference = serviceManager.Get(out service);
                try
                {
                    var (initialStatus, initialAccessDetails) = await service.GetCurrentAccessRole();
                    BlackBoxAssert.True(initialStatus.IsSuccess && initialAccessDetails != null, StringResources.GetString(28047));

                    // Promote user to service to ensure access
                    if (initialAccessDetails.Role != AccessRole.Service)
                    {
                        // Elevates to Service with a resource text as password when the session is
                        // not already in that role.
                        var (loginStatus, loginDetails) = await service.LogIn(AccessRole.Service, StringResources.GetString(28129));
                        BlackBoxAssert.True(loginStatus.IsSuccess && loginDetails.Role == AccessRole.Service, StringResources.GetString(28134));
                    }

                    // Set Password
                    var result = await service.SetPassword(AccessRole.Operator, StringResources.GetString(28097));
                    // Passes when setting the operator password to the resource text succeeds
                    // under the Service role.
                    BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(28102));
                }
                finally
                {
                    // The null check covers a Get that returned without a reference.
                    if (serviceReference != null)
                    {
                        serviceReference.Dispose();
                    }
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(27940));
            }
        }

		/// <summary>
		/// Test that the expert password cannot be changed while logged in with the user role
		/// </summary>
		/// <returns>test task that can be awaited</returns>
		public async Task WhenLogInFactoryRole_ThenNotSucceffullTest()
		{
			try
			{
				using (var serviceReference = this.serviceManager.Get<IWriteLockService>(out var writeLockService, null))
				{
					var (initialStatus, context) = await writeLockService.GetCurrentAccessRole();
					BlackBoxAssert.True(initialStatus.IsSuccess && context != null, Tx.T("Bad LogIn status and context"));
					// Only a role that can edit the expert password needs preparation: expert and
					// operator passwords are ensured and the session drops to User. Otherwise the
					// set attempt below runs directly under the current role.
					if (context.CanEditExpertPassword)
					{
						var (status, accessRoles) = await writeLockService.GetAccessRoles();
						BlackBoxAssert.True(status.IsSuccess && accessRoles != null && accessRoles.Count() > 0, Tx.T("Bad GetAccessRoles status and value"));
						var userRole = accessRoles.FirstOrDefault((role) => role.Role == AccessRole.User);
						// The expert flag is read from the User entry of the snapshot, not from
						// the Expert entry.
						if (!userRole.IsExpertPasswordSet)
						{
							var setExpertPasswordStatus = await writeLockService.SetPassword(AccessRole.Expert, Tx.T("ExpertPassword"));
							BlackBoxAssert.True(setExpertPasswordStatus.IsSuccess, Tx.T("Failed to set expert password"));
						}

						var operatorRole = accessRoles.FirstOrDefault((role) => role.Role == AccessRole.Operator);
						if (!operatorRole.IsOperatorPasswordSet)
						{
							var setOperatorPasswordStatus = await writeLockService.SetPassword(AccessRole.Operator, Tx.T("OperatorPassword"));
							BlackBoxAssert.True(setOperatorPasswordStatus.IsSuccess, Tx.T("Failed to set operator password"));
						}

						// Logging in as User with an empty password must succeed and report User,
						// so the following set attempt runs without expert-edit rights.
						var (logInStatus, context1) = await writeLockService.LogIn(AccessRole.User, string.Empty);
						BlackBoxAssert.True(logInStatus.IsSuccess && context1.Role == AccessRole.User, Tx.T("Bad user log-in status or bad context"));
						accessRoles = null;
					}

					var setPasswordStatus = await writeLockService.SetPassword(AccessRole.Expert, Tx.T("ExpertPassword"));
					// BlackBoxAssert.False passes only when IsSuccess is false, so any accepted
					// expert password change fails the test.
					BlackBoxAssert.False(setPasswordStatus.IsSuccess, Tx.T("Expert password changed for invalid context"));
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, Tx.T("Exception on service reference"));
			}
		}

        /// <summary>
        /// Restores the device state recorded by Setup. It elevates if needed, brings the expert
        /// and operator passwords back through CheckWriteLockDenied and CheckWriteLockWithRole,
        /// then logs back into assignedRole. Failures along the way are logged instead of asserted,
        /// so restoration goes on as far as it can.
        /// </summary>
        private async Task SetUpAccessRoles()
        {
            try
            {
                using ( ServiceReference<IWriteLockService> reference = serviceManager.Get<IWriteLockService>( out IWriteLockService writeLockService, null ) )
                {
                    (OperationResult<WriteLockStatus> rolesResult, IEnumerable<IAccessRoleDetails> accessRoles) = await writeLockService.GetAccessRoles();

                    // A failed read is only logged. The null-and-count check below then decides
                    // whether restoration runs.
                    if ( rolesResult.IsFailedOrCanceled )
                    {
                        this.logger.Error( StringResources.GetString( 29197 ), null, StringResources.GetString( 29288 ), 147 );
                    }

                    if ( accessRoles != null && accessRoles.Count() > 0 )
                    {
                        // currentRole is the OperatorNd entry from the snapshot. It is what
                        // CheckWriteLockWithRole receives, whatever role the session is in.
                        IAccessRoleDetails currentRole = accessRoles.FirstOrDefault( r => r.Role == AccessRole.OperatorNd );

                        (OperationResult<WriteLockStatus> currentResult, IAccessRoleDetails currentRoleDetails) = await writeLockService.GetCurrentAccessRole();
                        if ( currentResult.IsFailedOrCanceled )
                        {
                            this.logger.Error( StringResources.GetString( 29667 ), null, StringResources.GetString( 29288 ), 156 );
                        }

                        bool loggedIn = false;
                        // If the session lacks either edit right, it logs in as Expert with a
                        // resource password. loggedIn becomes true even when that login fails, and
                        // only IsFailed is logged, not a cancellation.
                        if ( !currentRoleDetails.CanEditOperatorPassword || !currentRoleDetails.CanEditExpertPassword )
                        {
                            OperationResult<WriteLockStatus> expertLoginResult = ( await writeLockService.LogIn( AccessRole.Expert, StringResources.GetString( 29637 ) ) ).Item1;
                            if ( expertLoginResult.IsFailed )
                            {
                                this.logger.Error( StringResources.GetString( 29498 ), null, StringResources.GetString( 29288 ), 166 );
                            }
                            loggedIn = true;
                        }

                        // When the ExpertNd password is editable, the expert password is restored
                        // first and the role-specific check runs after it. Otherwise only the role
                        // check runs.
                        if ( writeLockService.IsPasswordEditable( AccessRole.ExpertNd ) )
                        {
                            IAccessRoleDetails expertRole = accessRoles.FirstOrDefault( r => r.Role == AccessRole.ExpertNd );
                            await CheckWriteLockDenied( expertRole, writeLockService );
                            await CheckWriteLockWithRole( currentRole, writeLockService );
                        }
                        else
                        {
                            await CheckWriteLockWithRole( currentRole, writeLockService );
                        }

                        // currentRoleDetails was read before the Expert login, so its Role is the
                        // role before elevation. The method logs back into assignedRole when that
                        // differs, or when it elevated and Setup recorded a role other than
                        // Expert. The password depends on the recorded role: ExpertNd uses
                        // currentRoleName when editable, Expert reuses the elevation resource,
                        // OperatorNd uses an empty string and any other role uses currentUserName.
                        if ( currentRoleDetails.Role != assignedRole || ( loggedIn && assignedRole != AccessRole.Expert ) )
                        {
                            if ( assignedRole == AccessRole.ExpertNd )
                            {
                                string password = writeLockService.IsPasswordEditable( AccessRole.ExpertNd ) ? currentRoleName : StringResources.GetString( 29477 );
                                OperationResult<WriteLockStatus> loginResult = ( await writeLockService.LogIn( assignedRole, password ) ).Item1;
                                if ( loginResult.IsFailedOrCanceled )
                                {
                                    this.logger.Error( StringResources.GetString( 29466 ), null, StringResources.GetString( 29288 ), 194 );
                                }
                            }
                            else if ( assignedRole == AccessRole.Expert )
                            {
                                OperationResult<WriteLockStatus> loginResult = ( await writeLockService.LogIn( assignedRole, StringResources.GetString( 29637 ) ) ).Item1;
                                if ( loginResult.IsFailedOrCanceled )
                                {
                                    this.logger.Error( StringResources.GetString( 29466 ), null, StringResources.GetString( 29288 ), 202 );
                                }
                            }
                            else if ( assignedRole == AccessRole.OperatorNd )
                            {
                                OperationResult<WriteLockStatus> loginResult = ( await writeLockService.LogIn( assignedRole, string.Empty ) ).Item1;
                                if ( loginResult.IsFailedOrCanceled )
                                {
                                    this.logger.Error( StringResources.GetString( 29466 ), null, StringResources.GetString( 29288 ), 210 );
                                }
                            }
                            else
                            {
                                OperationResult<WriteLockStatus> loginResult = ( await writeLockService.LogIn( assignedRole, currentUserName ) ).Item1;
                                if ( loginResult.IsFailedOrCanceled )
                                {
                                    this.logger.Error( StringResources.GetString( 29466 ), null, StringResources.GetString( 29288 ), 218 );
                                }
                            }
                        }
                    }
                    // Runs whenever the reference was obtained, even when the role list was null
                    // or empty, and passes retryCount from Setup.
                    await ApplyWriteLockAsync( retryCount, writeLockService );
                }
            }
            catch ( ServiceManagerException )
            {
                BlackBoxAssert.True( false, StringResources.GetString( 29564 ) );
            }
        }

        /// <summary>
        /// Brings the expert password back to what Setup saw. If Setup found none set, a currently
        /// set expert password is disabled. If Setup found one, it is written back only when the
        /// stored value differs. Example: isExpertLogin false with IsExpertPasswordSet true leads
        /// to DisablePassword, and isExpertLogin true with a changed value leads to SetPassword
        /// with currentRoleName. Failures are logged, not asserted.
        /// </summary>
        private async Task CheckWriteLockDenied( IAccessRoleDetails roleDetails, IWriteLockService writeLockService )
        {
            if ( !isExpertLogin )
            {
                if ( roleDetails.IsExpertPasswordSet )
                {
                    OperationResult<WriteLockStatus> disableResult = await writeLockService.DisablePassword( AccessRole.ExpertNd );
                    if ( disableResult.IsFailedOrCanceled )
                    {
                        this.logger.Error( StringResources.GetString( 29532 ), null, StringResources.GetString( 28862 ), 269 );
                    }
                }
            }
            else if ( currentRoleName != roleDetails.ExpertPassword )
            {
                OperationResult<WriteLockStatus> setResult = await writeLockService.SetPassword( AccessRole.ExpertNd, currentRoleName );
                if ( setResult.IsFailedOrCanceled )
                {
                    this.logger.Error( StringResources.GetString( 28713 ), null, StringResources.GetString( 28862 ), 281 );
                }
            }
        }

		#region Public Methods

		/// <summary>
		/// Test logging in as technical support and setting the technical supervisor password
		/// </summary>
		[BlackBoxTest]
		public async Task LoginTest()
		{
			try
			{
				CheckCancellationToken();
				// Elevates to TechnicalSupport when needed, then sets the TechnicalSupervisor
				// password and requires success.
				using (serviceManager.Get<IWriteLockService>(out IWriteLockService serviceWriteLock, null))
				{
					//First read the current access role information
					(OperationResult<WriteLockStatus> result, IAccessRoleDetails arinfo) = await serviceWriteLock.GetCurrentAccessRole();

					BlackBoxAssert.True(result.IsSuccess && arinfo != null, "BlackBoxTests.AccessRole.LoginTest failed to get access role");

					if (arinfo.Role != AccessRole.TechnicalSupport)
					{
						CheckCancellationToken();
						(OperationResult<WriteLockStatus> result1, IAccessRoleDetails loginInfo) = await serviceWriteLock.LogIn(AccessRole.TechnicalSupport, $"LogIn method from WriteLockServiceBlackBoxTests.LoginTest");
						BlackBoxAssert.True(result1.IsSuccess && loginInfo.Role == AccessRole.TechnicalSupport, "Failed to login with role technical support");
					}

					CheckCancellationToken();
					OperationResult<WriteLockStatus> result2 = await serviceWriteLock.SetPassword(AccessRole.TechnicalSupervisor, "PASSWORD_PLACEHOLDER");
					BlackBoxAssert.True(result2.IsSuccess, "Failed to set the technical supervisor password");
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Failed to get the write lock service");
			}
		}

		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// Disables the operator password or sets it to the configured one
		/// </summary>
		private async Task CheckOperatorPasswordAsync(IAccessRoleDetails accessRoleDetails, IWriteLockService serviceWriteLock)
		{
			// reset the password at first 
			if (!_operatorPasswordWasAlreadySet)
			{
				// Operator-password counterpart of CheckWriteLockDenied. When
				// _operatorPasswordWasAlreadySet is false, a set password is disabled. When it is
				// true, currentUserName is written back only if it differs from the stored
				// OperatorPassword. Both calls target the TechnicalSupervisor role and only log
				// failures.
				if (accessRoleDetails.IsOperatorPasswordSet)
				{
					OperationResult result = await serviceWriteLock.DisablePassword(AccessRole.TechnicalSupervisor);

					if (result.IsFailedOrCanceled)
					{
						logger.Error($"Failed to disable password!", null);
					}
				}
			}
			else if (currentUserName != accessRoleDetails.OperatorPassword)
			{
				// Reached only when the flag is true and the stored password differs from
				// currentUserName.
				OperationResult result = await serviceWriteLock.SetPassword(AccessRole.TechnicalSupervisor, currentUserName);
				if (result.IsFailedOrCanceled)
				{
					logger.Error($"Failed to set operator password.", null);
				}
			}
		}

		/// <summary>
		/// Reads the access roles and applies the login timeout as technical support
		/// </summary>
		private async Task ExecuteLoginTimeoutAsRoleAsync(IWriteLockService serviceWriteLock, int timeout)
		{
			// The role list is read and discarded before the timeout change. The timeout itself is
			// applied by ApplyLoginTimeoutAsync, passed as the delegate to ExecuteAsRole together
			// with TechnicalSupport and a label text.
			await serviceWriteLock.GetAccessRoles();

			await serviceWriteLock.ExecuteAsRole(AccessRole.TechnicalSupport, "ExecuteAsRole run", () => ApplyLoginTimeoutAsync(serviceWriteLock, timeout));
		}

		#endregion Private Methods


		public async Task TestOperatoraccessRightsSetCurrentUserOperatorCanEditPasswords()
		{
			try
			{
				CheckCancellationToken();
				using (ServiceReference<IWriteLockService> serviceReference = serviceManager.Get<IWriteLockService>(out var service))
				{
					var (currentRoleOperationResult, accessRole) = await service.GetCurrentAccessRole();
					BlackBoxAssert.True(currentRoleOperationResult.IsSuccess && accessRole != null, StringResources.GetString(30386));
					// With operator-edit rights, the session is prepared first: an operator
					// password is ensured and the session drops to Guest. Without those rights,
					// the set attempt below runs directly. In both cases that attempt must fail.
					if (accessRole.CanEditOperatorPassword)
					{
						CheckCancellationToken();
						var (operationResult, accessRoles) = await service.GetAccessRoles();
						BlackBoxAssert.True(operationResult.IsSuccess && accessRoles != null && accessRoles.Count() > 0, "Could not get access roles");

						var operatorAccessRole = accessRoles.FirstOrDefault(a => a.Role == AccessRole.Operator);
						if (operatorAccessRole.IsOperatorPasswordSet == false)
						{
							CheckCancellationToken();
							var setOperatorPasswordOperationResult = await service.SetPassword(AccessRole.Operator, "new password");
							BlackBoxAssert.True(setOperatorPasswordOperationResult.IsSuccess, "Forbidden to set operator password");
						}
						CheckCancellationToken();
						var loginOperationResult = await service.LogIn(AccessRole.Guest, "");
						// The LogIn result is read through the named tuple members OperationResult
						// and UserRole, and the reported role must be Guest.
						BlackBoxAssert.True(loginOperationResult.OperationResult.IsSuccess && loginOperationResult.UserRole.Role == AccessRole.Guest, "Forbidden to login as guest");
					}
					CheckCancellationToken();
					var setPasswordOperationResult = await service.SetPassword(AccessRole.Operator, StringResources.GetString(30256));
					BlackBoxAssert.False(setPasswordOperationResult.IsSuccess, StringResources.GetString(30261));
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Service could not be obtained from service manager.");
			}
		}

		public async Task TestEngineeraccessRightsSetCurrentUserEngineerCannotEditOperatorPassword()
		{
			try
			{
				using (ServiceReference<IWriteLockService> serviceReference = serviceManager.Get<IWriteLockService>(out var service))
				{
					var accessRoleResult = await service.GetCurrentAccessRole();
					BlackBoxAssert.True(accessRoleResult.OperationResult.IsSuccess && accessRoleResult.UserRole != null, "Could not get access role");
					// Logs in as Engineer with an empty password when needed. A failure there is
					// reported as an unexpected configuration rather than as a failure of the set
					// call.
					if (accessRoleResult.UserRole.Role != AccessRole.Engineer)
					{
						var (operationResult, data) = await service.LogIn(AccessRole.Engineer, "");
						BlackBoxAssert.True(operationResult.IsSuccess && data.Role == AccessRole.Engineer, "Unexpected test configuration: Could not login as Engineer.");
					}
					// Setting the Expert password must fail while the session is Engineer.
					var setPasswordResult = await service.SetPassword(AccessRole.Expert, "new password");
					BlackBoxAssert.False(setPasswordResult.IsSuccess, "It is expected that setting password as an operator fails, when login is done as an engineer.");
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Service could not be obtained from service manager.");
			}
		}

        /// <summary> Checks that a password cannot be set for another role. </summary>
        /// <returns> An asynchronous result. </returns>
        private async Task CheckSetPasswordDeniedAsync()
        {
            try
            {
                this.CheckCancellationToken();
                using ( this.serviceManager.Get<IWriteLockService>( out IWriteLockService writeLockService, null ) )
                {
                    (OperationResult<WriteLockStatus> roleResult, IAccessRoleDetails roleDetails) = await writeLockService.GetCurrentAccessRole();
                    BlackBoxAssert.True( roleResult.IsSuccess && roleDetails != null, StringResources.GetString( 30660 ) );

                    // Elevates to Service with a resource text, then tries to set the Expert
                    // password with the same text. The set must fail for the check to pass.
                    if ( roleDetails.Role != AccessRole.Service )
                    {
                        this.CheckCancellationToken();
                        (OperationResult<WriteLockStatus> loginResult, IAccessRoleDetails loginDetails) =
                            await writeLockService.LogIn( AccessRole.Service, StringResources.GetString( 30502 ) );
                        BlackBoxAssert.True( loginResult.IsSuccess && loginDetails.Role == AccessRole.Service, StringResources.GetString( 30491 ) );
                    }

                    this.CheckCancellationToken();
                    OperationResult<WriteLockStatus> setPasswordResult =
                        await writeLockService.SetPassword( AccessRole.Expert, StringResources.GetString( 30502 ) );
                    BlackBoxAssert.False( setPasswordResult.IsSuccess, StringResources.GetString( 30470 ) );
                }
            }
            catch ( ServiceManagerException )
            {
                BlackBoxAssert.True( false, StringResources.GetString( 30540 ) );
            }
        }

        /// <summary> Runs the set up and checks acquiring the write lock. </summary>
        /// <param name="serviceTestContext"> Context for the service test. </param>
        /// <returns> An asynchronous result. </returns>
        private async Task SetUpAndCheckWriteLockAcquireAsync( IServiceTestContext serviceTestContext )
        {
            // The acquire check starts only after the set-up has completed, because each call is
            // awaited in turn. An exception from the set-up skips the check.
            await this.RunSetUpAsync( serviceTestContext );
            await this.CheckWriteLockAcquire();
        }

        /// <summary> Checks releasing the write lock. </summary>
        /// <returns> An asynchronous result. </returns>
        private async Task CheckWriteLockReleaseStepAsync()
        {
            // Only awaits CheckWriteLockRelease and adds no steps of its own.
            await this.CheckWriteLockRelease();
        }
    }
}
