using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace HMI.Core.Services.WriteLockService.ServiceModel
{
    /// <summary>
    /// Service for handling the write lock availability and access
    /// </summary>
    [ServiceObserverAttribute(typeof(IWriteLockStatusObserver))]
    public interface IWriteLockService : IService
    {
        /// <summary>
        /// Gets the Access role information
        /// </summary>
        /// <param name="accessRole">access role that the information is asked for</param>
        /// <returns>Access role information</returns>
        IAccessRoleInfo GetAccessRoleInfo(AccessRole accessRole);

        /// <summary>
        /// Returns information about the access rights
        /// <para>The returned list of access roles is based on the permission setting of access roles</para>
        /// </summary>
        Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Value)> GetCurrentAccessRole();

        /// <summary>
        /// Returns information about all access roles
        /// <para>
        /// The returned list of access roles is based on the permission setting of access roles!
        /// </para>
        /// </summary>
        Task<(OperationResult<WriteLockStatus> Result,  IEnumerable<IAccessRoleDetails> Value)> GetAccessRoles();

        /// <summary>
        /// Login action
        /// </summary>
        /// <param name="accessRole">The role that the user tries to log in</param>
        /// <param name="password">The user password</param>
        Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Value)> LogIn(AccessRole accessRole, string password);

        /// <summary>
        /// Tries to logs in as the given access role, executes the given method, and then logs out again.
        /// </summary>
        /// <param name="accessRole">The role that the user tries to log in</param>
        /// <param name="password">The user password</param>
        /// <param name="func">The function that should be executed as the given access role</param>
        /// <returns>Operation result and the access role details</returns>
        Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Value)> ExecuteAsRole(AccessRole accessRole, string password, Func<Task> func);

        /// <summary>
        /// Sets the password.
        /// </summary>
        /// <param name="accessRole">The role on which password should be changed</param>
        /// <param name="password">The password</param>
        /// <returns>True at success</returns>
        Task<OperationResult<WriteLockStatus>> SetPassword(AccessRole accessRole, string password);

        /// <summary>
        /// Disables the password.
        /// </summary>
        /// <param name="accessRole">The role on which password should be disabled</param>
        /// <returns>True at success</returns>
        Task<OperationResult<WriteLockStatus>> DisablePassword(AccessRole accessRole);

        /// <summary>
        /// Gets the login timeout in minutes.
        /// Shall be in the range of 1 - 99 minutes
        /// </summary>
        /// <returns>Operation result indicating success or the failure and the associated timeout value (minutes)</returns>
        Task<(OperationResult<WriteLockStatus> Result, int Value)> GetLoginTimeout();

        /// <summary>
        /// Sets the login timeout in minutes.
        /// Shall be in the range between 1 - 99 minutes
        /// </summary>
        /// <param name="timeout">Timeout in minutes</param>
        /// <returns>Operation result indicating success or the failure</returns>
        Task<OperationResult<WriteLockStatus>> SetLoginTimeout(int timeout);

        /// <summary>
        /// Checks if the access role has changed during login
        /// <para>Used to find out if the login timed out during editing</para>
        /// </summary>
        /// <param name="accessRole">Access role that was expected during login</param>
        Task<OperationResult<WriteLockStatus>> CheckIfAccessRoleChanged(AccessRole accessRole);




        /// <summary>
        /// These members pass through the contract's password rules so that clients can check input
        /// before calling SetPassword or LogIn. The PasswordType comments give 3 to 4 digits for
        /// Int and 1 to 8 characters for String.
        /// </summary>
        int RequiredPasswordLength { get; }
        Contract.PasswordType PasswordType { get; }
        /// <summary>
        /// The special password flag comes from the device contract, so whether it is accepted
        /// differs between device families.
        /// </summary>
        bool AllowSpecialJaldetoPassword { get; }
        /// <summary>
        /// This is per role. A true result here does not say whether the current role may edit that
        /// password; in the device contract that check is a separate method, CanEditPassword.
        /// </summary>
        bool IsPasswordEditable(AccessRole accessRole);
    }

    /// <summary>
    /// Service for handling the write lock availability and access on server side
    /// </summary>
    public interface IWriteLockStatusService : IService
    {
        /// <summary>
        /// Gets the current access role information
        /// </summary>
        /// <returns>Operation result and the current access role information</returns>
        Task<(OperationResult<WriteLockStatus> Result, IAccessRoleInfo Value)> GetCurrentAccessRoleInfo();

        /// <summary>
        /// Gets the Access role information
        /// </summary>
        /// <param name="accessRole">access role that the information is asked for</param>
        /// <returns>Access role information</returns>
        IAccessRoleInfo GetAccessRoleInfo(AccessRole accessRole);
    }

    /// <summary>
    /// Error enum for the access role status.
    /// </summary>
    public enum WriteLockStatus
    {
        /// <summary>
        /// Access role status none
        /// </summary>
        None,
        /// <summary>
        /// Access role status unknown
        /// </summary>
        Unknown,
        /// <summary>
        /// Password is already reserved for device, but device does not feed back status which has reserved the path! 
        /// Please try again. 
        /// </summary>
        FailurePasswordReserved,
        /// <summary>
        /// Access role status failure when updating
        /// </summary>
        FailureStatusUpdate,
        /// <summary>
        /// Access role status fault password is invalid
        /// </summary>
        InvalidPassword
    }
}
