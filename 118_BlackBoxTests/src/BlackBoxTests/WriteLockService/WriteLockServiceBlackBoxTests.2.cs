using System.Threading.Tasks;
using BlackBoxTests;
using BlackBoxTests.ChangeLogService;

using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using ServiceBlackBoxTests.MeasurementValuesService;
using Contract = HMI.Core.Services.WriteLockService.Contract;
using BbtExtensions = HMI.Core.BlackBoxTests;
using System;
using System.Linq;
using BlackBoxTests.Simulation;
using ServiceBlackBoxTests.ModelInfoService;
using HMI.Core.Services.GenericCalibration.ServiceModel;
using TextResources;

namespace BlackBoxTests.WriteLockService
{
  #pragma warning disable RBT7001,RBT7002 // ignore blackbox test naming rules

  public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
  {
    #region SetPasswordTest

    /// Does service login with correct password
    [BlackBoxTest(DeviceType = BlackBoxTestDeviceType.LocalDevice)]
    public async Task ServiceLoginCorrectPasswordTest()
    {
      // The password read from the device is sent back as the operator password; this test expects
      // the call to report the CorrectPasswordWarning error.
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
      Result result =
        await instrumentManager.executor.setOperatorPassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
          Contract.PasswordType.Numeric, "1");

      // A wrong password must not produce the CorrectPasswordWarning error.
      ServiceErrorAssert.ThrowsIfServiceErrorHappened("WriteLockService_CorrectPasswordWarning", result);
    }

    /// Login with the reserved password "9999"
    [BlackBoxTest]
    public async Task LoginWithReservedPasswordTest()
    {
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
      var roleFound = false;
      var rolesListResult = await instrumentManager.executor.getAllRoles(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId);
      var roleResult = await instrumentManager.executor.getRole(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId, Category.Operator);
      string[] rolesArr = rolesListResult.result;
      string role = roleResult.result;
      foreach (var item in rolesArr)
      {
        // Ordinal-culture CompareTo; a null entry in the list would throw here.
        if (item.CompareTo(role) == 0)
        {
          roleFound = true;
        }
      }
      // Asserts membership before checking the call results, so a failed getAllRoles or getRole
      // can surface as a membership failure first.
      AssertThat(function: roleFound,
                 message: string.Format(Resources.WriteLockService_DifferencesBetweenCurrentRoleAndRolesList, role));
      ThrowExceptionIfError(rolesListResult);
      ThrowExceptionIfError(roleResult);
    }
    #endregion

    #region Extensions
    /// <summary>
    /// Derives the next password to try from input; attemptCount is incremented on every call, so
    /// repeated calls yield different candidates. position is 1-based and only used by the
    /// Alphanumeric branch and in the format string.
    /// </summary>
    private string BuildNextPassword(string input, int position, Contract::PasswordType type)
    {
      attemptCount++;

      if (type == Contract::PasswordType.Numeric)
      {
        int result;
        // If input is not a valid int (null, empty, too large, non-digit), the attempt count alone
        // becomes the password. The localized resource string, formatted with position, serves as
        // the numeric format.
        if (!int.TryParse(input, out result))
          return attemptCount.ToString(string.Format(Resources.WriteLockService_InvalidPassword, position));

        // Example: input "1000" on the third call gives 1003 before formatting. result +
        // attemptCount is unchecked int addition, so a value near int.MaxValue wraps negative.
        return (result + attemptCount).ToString(string.Format(Resources.WriteLockService_InvalidPassword, position));
      }

      // Any type other than Numeric or Alphanumeric falls back to the formatted attempt count.
      if (type != Contract::PasswordType.Alphanumeric)
        return attemptCount.ToString(string.Format(Resources.WriteLockService_InvalidPassword, position));

      // Requires 1 <= position <= input.Length; otherwise Remove throws
      // ArgumentOutOfRangeException. The character at position is dropped and a replacement is
      // appended at the end, so for position < Length the result is reordered, not edited in
      // place.
      var tail = input.Remove(position - 1, 1);
      var last = input.ElementAt(position - 1);
      char lastChar;
      // 'z', 'Z' and non-letters wrap to 'a'; other letters advance by one code point, e.g. "AB"
      // with position 2 gives "AC".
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
      var resultSet =
       await instrumentManager.executor.setOperatorPassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
         Contract.PasswordType.Alphanumeric, "AAAA");

      ThrowExceptionIfError(resultSet);
    }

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

      // After a wrong service password the operator password change must be rejected with
      // OperationWithoutRights.
      ServiceErrorAssert.ThrowsIfServiceErrorNotHappened("WriteLockService_OperationWithoutRights", resultSet);
    }
    #endregion
    #region SetPasswordCategoryTest
    /// Setting a different password for Operator category
    [BlackBoxTest]
    public async Task SetReservedOperatorPasswordTest()
    {
      Result result =
        await instrumentManager.executor.setOperatorPassword(instrumentManager.currentModel.identifier, instrumentManager.currentNodeId,
          Contract::PasswordType.Numeric, "9000");
      ThrowExceptionIfError(result);
    }
    #endregion
  }
}
