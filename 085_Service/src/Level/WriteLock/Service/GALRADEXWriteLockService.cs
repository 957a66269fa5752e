/*
 * Manages a device's write lock through a contract object. It reads the active access role and the
 * password parameters, writes password values and enable or disable codes, and performs log in and
 * log out by setting contract arguments and exchanging them with the device. A cyclic task calls
 * UpdateAccessRole at the contract's interval, which runs GetCurrentAccessRole. That method caches
 * the last role read in _currentAccessRole and publishes AccessRoleReadEvent when a new read
 * differs from the cache. Public operations such as LogIn, ChangePassword and ExecuteAsRole are
 * built from GetAccessRoles, GetCurrentAccessRole, RequestLogIn and SetPassword, and each returns
 * an OperationResult carrying a WriteLockStatus. Contract arguments are shared state: their Value
 * is set before a write and read after a read, so each step relies on the values left by the
 * previous device request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Comunication.Utils;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Services.WriteLock.Contract.DeviceSpecific;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.Services.WriteLock.ServiceModel.DeviceSpecific;
using HMI.Core.Utils;
using Prism.Events;
using TextResources;

namespace Level.WriteLock.Service
{
    public partial class GALRADEXWriteLockService :
        CyclicService<IELRWriteLockContract>,
        IWriteLockService,
        IWriteLockStatusService
    {
        #region Private Members

        /// <summary>
        ///     The communication entity to the active device in use.
        /// </summary>
        private readonly IDeviceCommunication _deviceCommunication;

        /// <summary>
        /// Holds the details of current access role.
        /// It is needed in order to compare new read values.
        /// </summary>
        private IAccessRoleDetails _currentAccessRole;

        #endregion

        /// <summary>
        ///     Constructor.
        /// </summary>
        public GALRADEXWriteLockService(IContext context)
            : base(context, default(ServiceFunctionality))
        {
            // The communication object is taken once from the context at construction, so every
            // later read and write in this class goes through this same instance.
            _deviceCommunication = Context.DeviceAccess.DeviceCommunication;
        }

        /// <summary>
        ///     Reads the current access role, which publishes a change of it.
        /// </summary>
        private async Task UpdateAccessRole()
        {
            Logger.Debug(
                $"{GetType().Name}: UpdateAccessRole: Reading current access role.");
            // The returned tuple is discarded. The call is made for its side effects: it refreshes
            // _currentAccessRole and publishes an event when the role changed since the last read.
            await GetCurrentAccessRole();
            Logger.Debug(
                $"{GetType().Name}: UpdateAccessRole: Current access role read.");
        }

        /// <summary>
        ///     Start updating the status at the beginning.
        /// </summary>
        protected override async Task DoWork()
        {
            try
            {
                // PeriodicTask.Run repeats UpdateAccessRole at Contract.UpdateStatusInterval until
                // the token of cancellationTokenSource is cancelled.
                await PeriodicTask.Run(UpdateAccessRole, Contract.UpdateStatusInterval,
                    cancellationTokenSource.Token);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is only logged at debug level, so stopping the service ends DoWork
                // normally instead of leaving it faulted.
                Logger.Debug(
                    $"{GetType().Name}: ExecuteOnStart: Task was canceled.");
            }
        }

        #region IWriteLockService members

        /// <inheritdoc />
        public bool ValidateOldPasswordWhenChanging =>
            Contract.ValidateOldPasswordWhenChanging;

        /// <inheritdoc />
        public int RequiredPasswordLength =>
            Contract.RequiredPasswordLength;

        /// <inheritdoc />
        public PasswordType PasswordType =>
            Contract.PasswordType;

        /// <inheritdoc />
        public bool AllowSpecialJaldetoPassword =>
            Contract.AllowSpecialJaldetoPassword;

        /// <inheritdoc />
        public bool WriteOnlyPasswords =>
            Contract.WriteOnlyPasswords;

        /// <inheritdoc />
        public Task<OperationResult<WriteLockStatus>> DisablePassword(
            AccessRole accessRole)
        {
            // A role whose password the contract marks as not editable is rejected with
            // WrongPasswordFormat before any device access.
            if (!Contract.IsPasswordEditable(accessRole))
            {
                return Task.FromResult(
                    OperationResult.Failure(WriteLockStatus.WrongPasswordFormat));
            }
            // Code 0 is the value written to disable the role's password, while
            // EnableAndSetPassword writes 1.
            return EnablePasswordInternal(accessRole, 0);
        }

        /// <inheritdoc />
        public async Task<OperationResult<WriteLockStatus>
        > EnableAndSetPassword(AccessRole accessRole, string password)
        {
            // The password is written first. The enable code 1 is written only if that succeeds,
            // so a rejected or failed password write leaves the enable flag untouched.
            var setResult = await SetPassword(accessRole, password);
            if (!setResult.IsSuccess)
            {
                return setResult;
            }
            return await EnablePasswordInternal(accessRole, 1);
        }

        /// <summary>
        /// Internal method that writes the given code to the parameter
        /// which enables or disables the password of the given role.
        /// </summary>
        private async Task<OperationResult<WriteLockStatus>> EnablePasswordInternal(
            AccessRole accessRole,
            int code)
        {
            // A role missing from PasswordMap makes FirstOrDefault return a default pair whose
            // Value is null, and that case falls through to Failed.
            var passwordData = Contract.PasswordMap
                .FirstOrDefault(passwordEntry => passwordEntry.Key == accessRole).Value;
            if (passwordData != null && passwordData.DisabledPassword != null)
            {
                // The code is stored in the shared contract argument because WriteAsync sends the
                // argument's current value.
                passwordData.DisabledPassword.Value = code;
                var status = await _deviceCommunication.WriteAsync(
                    new[] { passwordData.DisabledPassword },
                    Id, ActiveTransactionIds, true);
                if (status == RequestStatus.Success)
                {
                    return OperationResult.Success(WriteLockStatus.Succeeded);
                }
            }

            // Reached when the map entry is missing, when there is no DisabledPassword argument,
            // or when the write returns any status other than Success.
            return OperationResult.Failure(WriteLockStatus.Failed);
        }

        /// <summary>
        /// Writes a new password for the given role, if the role that is
        /// currently logged in may manage it.
        /// </summary>
        private async Task<OperationResult<WriteLockStatus>> SetPassword(
            AccessRole accessRole,
            string password)
        {
            // A null or empty password becomes 0. Other text must parse as an int: "1234" becomes
            // 1234, while "12a" returns WrongPasswordFormat before any device access.
            int passwordValue = 0;
            if (!string.IsNullOrEmpty(password))
            {
                if (!int.TryParse(password,
                    out passwordValue))
                {
                    return OperationResult.Failure(
                        WriteLockStatus.WrongPasswordFormat);
                }
            }

            (OperationResult<WriteLockStatus> operationResult,
                IEnumerable<IAccessRoleDetails> accessRoles) = await GetAccessRoles();
            // GetAccessRoles reads the current role and the password arguments from the device.
            // Without them the logged-in role cannot be known, so the method stops here.
            if (!operationResult.IsSuccess)
            {
                Logger.Error($"{GetType().Name}: SetPassword: " +
                    "Could not read access roles");
                return OperationResult.Failure(WriteLockStatus.Succeeded);
            }

            // The logged-in role is the entry flagged IsLoggedIn. GetAccessRoles sets that flag by
            // comparing each defined role with the role just read.
            var loggedInRole = accessRoles.Where(role => role.IsLoggedIn)
                .FirstOrDefault();
            if (loggedInRole == null)
            {
                Logger.Error($"{GetType().Name}: SetPassword: " +
                    "No access role is logged in");
                return OperationResult.Failure(WriteLockStatus.Succeeded);
            }

            // The target role must appear in the contract's list of roles whose passwords the
            // logged-in role may manage. If it does not, nothing is written.
            if (!AreRolesRelated(loggedInRole.Role, accessRole))
            {
                Logger.Error($"{GetType().Name}: SetPassword: " +
                    $"The password of {accessRole} may not be set by the current role");
                return OperationResult.Failure(WriteLockStatus.Succeeded);
            }

            // The status starts as Failure, so a missing map entry or a missing Password argument
            // gives a failed result without any write.
            RequestStatus status = RequestStatus.Failure;
            var passwordData = Contract.PasswordMap
                .FirstOrDefault(passwordEntry => passwordEntry.Key == accessRole).Value;
            if (passwordData != null && passwordData.Password != null)
            {
                passwordData.Password.Value = passwordValue;
                status = await _deviceCommunication.WriteAsync(
                    new[] { passwordData.Password },
                    Id, ActiveTransactionIds, true);
            }

            // Whether the result succeeds depends only on the write status. Failure and
            // cancellation are both logged through IsFailedOrCanceled.
            var result = new OperationResult<WriteLockStatus>(status,
                WriteLockStatus.Succeeded);
            if (result.IsFailedOrCanceled)
            {
                Logger.Error($"{GetType().Name}: SetPassword: " +
                    $"Could not write the password of {accessRole}");
            }
            return result;
        }

        /// <summary>
        /// Reads the current access role from the device.
        /// </summary>
        private async Task<(OperationResult<WriteLockStatus>
            OperationResult, AccessRole AccessRole,
            ITextResource Role)> ReadCurrentAccessRoleInfo()
        {
            // The read fills Contract.AccessRoleStatus.Value, which is then mapped to an
            // AccessRole through the contract.
            var status = await _deviceCommunication.ReadAsync(
                new[] { Contract.AccessRoleStatus }, -1, Id, ActiveTransactionIds, false);

            var operationResult = new OperationResult<WriteLockStatus>(status,
                WriteLockStatus.Succeeded);

            // User is only a placeholder for when the read fails, so callers must check
            // operationResult before using the role.
            AccessRole accessRole = AccessRole.User;
            if (operationResult.IsSuccess)
            {
                accessRole = Contract.GetAccessRole(Contract.AccessRoleStatus.Value);
            }
            else
            {
                Logger.Error(
                    $"{GetType().Name}: ReadCurrentAccessRoleInfo: " +
                    "Could not read current access role");
            }

            // The display name comes from the combo entry that matches the argument's current
            // Value.
            return (operationResult, accessRole,
                Contract.AccessRoleStatus.ValueAsCombo.Name);
        }

        /// <inheritdoc />
        public IAccessRoleInfo GetAccessRoleInfo(AccessRole accessRole)
        {
            // Every value defined for the AccessRoleStatus argument is mapped through the
            // contract. The first value that maps to the requested role wins, and null is returned
            // when none does. This method makes no device access.
            foreach (var values in Contract.AccessRoleStatus.AllValues)
            {
                AccessRole valueAccessRole = Contract.GetAccessRole(values.Value);
                if (accessRole == valueAccessRole)
                {
                    return new GALRADEXAccessRoleDetails(accessRole, values.Name, Contract);
                }
            }
            return null;
        }

        /// <inheritdoc />
        public async Task<(OperationResult<WriteLockStatus> Result,
                IEnumerable<IAccessRoleDetails> Roles)>
            GetAccessRoles()
        {
            (OperationResult<WriteLockStatus> operationResult,
                IAccessRoleDetails currentAccessRole) = await GetCurrentAccessRole();

            // On failure this empty list is returned, so callers get an empty sequence rather than
            // null.
            var accessRoleDetails = new List<IAccessRoleDetails>();

            if (!operationResult.IsSuccess)
            {
                return (operationResult, accessRoleDetails);
            }

            var status = Contract.AccessRoleStatus;
            // One details entry is created for each defined status value. An entry is flagged as
            // logged in when its mapped role equals the role just read, so several values that map
            // to the same role would all be flagged.
            foreach (var values in status.AllValues)
            {
                AccessRole accessRole = Contract.GetAccessRole(values.Value);

                AccessRoleDetails<IELRWriteLockContract> accessRoleDetail
                    = new GALRADEXAccessRoleDetails(accessRole, values.Name, Contract,
                        accessRole == currentAccessRole.Role);
                // ConfigureOptions is called on each entry before it is added, in the same way as
                // in GetCurrentAccessRole.
                accessRoleDetail.ConfigureOptions();
                accessRoleDetails.Add(accessRoleDetail);
            }
            return (operationResult, accessRoleDetails);
        }

        /// <inheritdoc />
        public async Task<(OperationResult<WriteLockStatus> Result,
                IAccessRoleDetails Role)>
            GetCurrentAccessRole()
        {
            // There are two device reads in a fixed order, the role status first and then the
            // password values. If either one fails, the details are null.
            var operationResult = await ReadCurrentAccessRoleInfo();
            OperationResult<WriteLockStatus> returnValue
                = operationResult.Item1;
            if (!returnValue.IsSuccess)
            {
                return (returnValue, null);
            }

            // The returned dictionary is not used here. The read refreshes the contract's password
            // arguments before the details object, which receives the contract, is built.
            var passwordValues = await CurrentPasswordValues();
            returnValue = passwordValues.Item1;
            if (!returnValue.IsSuccess)
            {
                return (returnValue, null);
            }

            AccessRoleDetails<IELRWriteLockContract> accessRoleDetails
                = new GALRADEXAccessRoleDetails(operationResult.Item2,
                    operationResult.Item3, Contract, true);
            accessRoleDetails.ConfigureOptions();

            // An event is published only when a role was cached before and it differs from the new
            // one. The first successful read after construction only fills the cache.
            if (_currentAccessRole != null &&
                _currentAccessRole.Role != accessRoleDetails.Role)
            {
                eventAggregator.GetEvent<AccessRoleReadEvent>()
                    .Publish(accessRoleDetails);
            }
            // The cache is replaced on every successful read, even when the role is unchanged.
            _currentAccessRole = accessRoleDetails;
            return (returnValue, accessRoleDetails);
        }

        /// <inheritdoc />
        public async Task<(OperationResult<WriteLockStatus> result,
                IAccessRoleInfo accessRoleResult)>
            GetCurrentAccessRoleInfo()
        {
            (OperationResult<WriteLockStatus> operationResult,
                IAccessRoleDetails accessRoleDetails) = await GetCurrentAccessRole();
            // The same device reads and event publication as GetCurrentAccessRole happen here, and
            // the details are returned through the info interface.
            return (operationResult, accessRoleDetails);
        }

        /// <inheritdoc />
        public bool IsPasswordEditable(AccessRole accessRole)
        {
            return Contract.IsPasswordEditable(accessRole);
        }

        /// <inheritdoc />
        public async Task<(OperationResult<WriteLockStatus> Result,
                IAccessRoleDetails Role)>
            LogIn(AccessRole accessRole, string password)
        {
            (OperationResult<WriteLockStatus> rolesResult,
                IEnumerable<IAccessRoleDetails> accessRoles) = await GetAccessRoles();
            // GetAccessRoles also runs GetCurrentAccessRole, so this first read may already
            // publish a role change.
            if (!rolesResult.IsSuccess)
            {
                Logger.Error($"{GetType().Name}: LogIn: "
                    + "Could not read access roles");
                return (HMI.Core.Utils.OperationResult.Failure(WriteLockStatus.Succeeded),
                    AccessRoleDetails: null);
            }

            IAccessRoleDetails loggedInRole = accessRoles
                .Where(role => role.IsLoggedIn).FirstOrDefault();
            if (loggedInRole == null)
            {
                Logger.Error($"{GetType().Name}: LogIn: "
                    + "No access role is logged in");
                return (HMI.Core.Utils.OperationResult.Failure(WriteLockStatus.Succeeded),
                    AccessRoleDetails: null);
            }

            // Asking for the role that is already logged in succeeds at once, without any device
            // write.
            if (loggedInRole.Role == accessRole)
            {
                return (HMI.Core.Utils.OperationResult.Success(WriteLockStatus.Succeeded),
                    loggedInRole);
            }

            // The Operator role's details are looked up here. Their IsPasswordDisabled flag
            // controls both the User refusal and the log out choice below.
            IAccessRoleDetails serviceMasterRole = accessRoles
                .Where(role => role.Role == AccessRole.Operator).FirstOrDefault();
            if (serviceMasterRole == null)
            {
                Logger.Error($"{GetType().Name}: LogIn: "
                    + "Could not find the details of the service master role");
                return (HMI.Core.Utils.OperationResult.Failure(WriteLockStatus.Succeeded),
                    AccessRoleDetails: null);
            }

            // Logging in as User is refused while the Operator role's password is disabled.
            if (accessRole == AccessRole.User &&
                serviceMasterRole.IsPasswordDisabled)
            {
                Logger.Error($"{GetType().Name}: LogIn: "
                    + "Cannot log in while the service master password is disabled");
                return (HMI.Core.Utils.OperationResult.Failure(WriteLockStatus.Succeeded),
                    AccessRoleDetails: null);
            }

            // The password is parsed the same way as in SetPassword: empty text becomes 0 and
            // non-numeric text returns WrongPasswordFormat.
            int passwordAccessRoleId = 0;
            if (!string.IsNullOrEmpty(password))
            {
                if (!int.TryParse(password,
                    out passwordAccessRoleId))
                {
                    return (
                        OperationResult:
                        HMI.Core.Utils.OperationResult.Failure(
                            WriteLockStatus.WrongPasswordFormat),
                        AccessRoleDetails: null);
                }
            }

            // A log out is used instead of a password login in two cases: the target is Operator
            // and its password is disabled, or the contract says the target role is not password
            // protected. For example, Operator with a disabled password writes LogOut = 1 and
            // never sends the password.
            bool logOut = (accessRole == AccessRole.Operator &&
                    serviceMasterRole.IsPasswordDisabled) ||
                !Contract.IsPasswordProtected(accessRole);

            OperationResult<WriteLockStatus> result;
            if (logOut)
            {
                // Writing 1 to the LogOut argument is the log out request. If the write fails, the
                // error is logged but the method still continues to the re-read below.
                Contract.LogOut.Value = 1;
                var status = await _deviceCommunication.WriteAsync(
                    new List<IArgument> {Contract.LogOut}, Id, ActiveTransactionIds, false);

                result = new OperationResult<WriteLockStatus>(status, WriteLockStatus.Succeeded);
                if (result.IsFailed)
                {
                    Logger.Error($"{GetType().Name}: LogIn: "
                        + "Could not logout before logging in");
                }
            }
            else
            {
                result = await RequestLogIn(accessRole, passwordAccessRoleId);
            }

            (OperationResult<WriteLockStatus> currentResult,
                IAccessRoleDetails currentRole) = await GetCurrentAccessRole();
            // After either path the role is read again. An event is published when it differs from
            // the role that was logged in before this call.
            if (currentRole != null && currentRole.Role != loggedInRole.Role)
            {
                eventAggregator.GetEvent<AccessRoleReadEvent>()
                    .Publish(currentRole);
            }

            // When the login step succeeded, the re-read result is returned. Otherwise the login
            // step's failure is kept, while currentRole is still returned next to it.
            result = result.IsSuccess ? currentResult : result;
            return (result, currentRole);
        }

        /// <summary>
        /// Requests the log in of the given role with the given password
        /// and evaluates the response code of the device.
        /// </summary>
        private async Task<OperationResult<WriteLockStatus>> RequestLogIn(
            AccessRole accessRole, int password)
        {
            // The password and the requested role ID are put into contract arguments before the
            // response code is read from the device.
            Contract.LogIn.Value = password;
            Contract.LoginAccessRoleRequested.Value = Contract.GetAccessRoleID(accessRole);

            var status = await _deviceCommunication.ReadAsync(
                new[] { Contract.LoginResponseCode }, -1, Id, ActiveTransactionIds, false);

            var result = new OperationResult<WriteLockStatus>(status,
                WriteLockStatus.Succeeded);
            // A device-level success is still turned into a failure unless the response code is
            // GALRADEXWriteLockStatus.Success. Any code not listed falls back to Failed.
            if (status == RequestStatus.Success)
            {
                // The raw response value is cast to GALRADEXWriteLockStatus, so the device code is
                // compared against that enum's members.
                switch ((GALRADEXWriteLockStatus)Contract.LoginResponseCode.Value)
                {
                    case GALRADEXWriteLockStatus.Success:
                        // After a successful login the role status is read again so that
                        // Contract.AccessRoleStatus.Value holds the new role. The status of this
                        // read is not checked.
                        await _deviceCommunication.ReadAsync(
                            new[] { Contract.AccessRoleStatus }, -1, Id,
                            ActiveTransactionIds, false);
                        break;
                    case GALRADEXWriteLockStatus.InvalidPassword:
                        result = new OperationResult<WriteLockStatus>(
                            RequestStatus.Failure, WriteLockStatus.InvalidPassword);
                        break;
                    case GALRADEXWriteLockStatus.WrongPasswordFormat:
                        result = new OperationResult<WriteLockStatus>(
                            RequestStatus.Failure, WriteLockStatus.WrongPasswordFormat);
                        break;
                    default:
                        result = new OperationResult<WriteLockStatus>(
                            RequestStatus.Failure, WriteLockStatus.Failed);
                        break;
                }
            }

            // Only IsFailed is logged here. The result is returned whatever it is.
            if (result.IsFailed)
            {
                Logger.Error($"{GetType().Name}: RequestLogIn: "
                    + "Could not log in");
            }
            return result;
        }

        /// <summary>
        /// Reads the passwords of all access roles.
        /// </summary>
        private async Task<(OperationResult<WriteLockStatus>,
                IDictionary<AccessRole, int>)> CurrentPasswordValues()
        {
            // The read list holds each Password argument only when WriteOnlyPasswords is false,
            // plus every DisabledPassword argument that is not null.
            List<IArgument> arguments
                = new List<IArgument>();
            foreach (var passwordEntry in Contract.PasswordMap)
            {
                if (!WriteOnlyPasswords)
                {
                    arguments.Add(passwordEntry.Value.Password);
                }
                if (passwordEntry.Value.DisabledPassword != null)
                {
                    arguments.Add(passwordEntry.Value.DisabledPassword);
                }
            }
            RequestStatus status = RequestStatus.Success;
            // When the list is empty, no request is sent and the status stays Success.
            if (arguments != null && arguments.Any())
            {
                status = await _deviceCommunication.ReadAsync
                (
                    arguments.ToArray(),
                    -1,
                    Id,
                    ActiveTransactionIds,
                    false
                );
            }

            var operationResult
                = new OperationResult<WriteLockStatus>(status,
                    WriteLockStatus.Succeeded);

            if (status != RequestStatus.Success)
            {
                Logger.Error($"{GetType().Name}: CurrentPasswordValues: "
                    + $"Could not send current password request");
                return (operationResult, null);
            }

            // The map is built from each Password argument's current Value. When passwords are
            // write-only, these values were not refreshed by the read above.
            IDictionary<AccessRole, int> currentPasswordMap
                = Contract.PasswordMap.ToDictionary(passwords => passwords.Key,
                    passwords => passwords.Value.Password.Value);
            return (operationResult, currentPasswordMap);
        }

        /// <inheritdoc />
        public async Task<OperationResult<WriteLockStatus>> NotifyIfAccessRoleChanged(
            AccessRole lastReadAccessRole)
        {
            (OperationResult<WriteLockStatus> operationResult,
                IAccessRoleDetails accessRoleDetails) = await GetCurrentAccessRole();

            // The new role is compared with the role the caller supplies, not with the cache. A
            // successful result guarantees that the details are not null here.
            if (operationResult.IsSuccess &&
                accessRoleDetails.Role != lastReadAccessRole)
            {
                eventAggregator.GetEvent<AccessRoleReadEvent>()
                    .Publish(accessRoleDetails);
            }
            return operationResult;
        }

        /// <inheritdoc />
        public async Task<(OperationResult<WriteLockStatus> Result,
                IAccessRoleDetails Role)>
            ExecuteAsRole(AccessRole accessRole, string password, Func<Task> func)
        {
            // func runs only after a successful LogIn, and no log out follows it. Any exception
            // thrown by func propagates to the caller.
            var (result, role) = await LogIn(accessRole, password);
            if (!result.IsSuccess)
            {
                return (result, role);
            }
            await func();
            // The returned role is a fresh device read taken after func has finished.
            return await GetCurrentAccessRole();
        }

        /// <inheritdoc />
        public async Task<OperationResult<WriteLockStatus>> ChangePassword(
            string oldPassword, string newPassword)
        {
            // The current role is read first because both the optional check and the new password
            // are tied to it.
            var (result, currentRole) = await GetCurrentAccessRole();
            if (!result.IsSuccess)
            {
                return result;
            }
            // When the contract asks for it, LogIn is called with the current role and the old
            // password, and any failure stops the change before the write.
            if (ValidateOldPasswordWhenChanging)
            {
                (result, _) = await LogIn(currentRole.Role, oldPassword);
                if (!result.IsSuccess)
                {
                    return result;
                }
            }
            // SetPassword still applies its own parsing and its check that the current role may
            // manage the target role's password.
            return await SetPassword(currentRole.Role, newPassword);
        }

        /// <inheritdoc />
        public async Task<(OperationResult<WriteLockStatus> result, int timeSeconds)>
            GetAutoLogoutTime()
        {
            // A contract without an AutoLogoutSeconds argument means the feature is unsupported.
            // The contract's default, or 0 when there is none, is returned with a NotSupported
            // failure.
            if (Contract.AutoLogoutSeconds == null)
            {
                return (OperationResult.Failure(WriteLockStatus.NotSupported),
                    Contract.DefaultAutoLogoutSeconds ?? 0);
            }
            var status = await _deviceCommunication.ReadAsync(
                new[] { Contract.AutoLogoutSeconds }, -1, Id, ActiveTransactionIds, false);
            // The argument's Value is returned even when the read fails, so callers must check the
            // result first.
            return (new OperationResult<WriteLockStatus>(status, WriteLockStatus.Succeeded),
                Contract.AutoLogoutSeconds.Value);
        }

        /// <inheritdoc />
        public async Task<OperationResult<WriteLockStatus>> SetAutoLogoutTime(double timeout)
        {
            if (Contract.AutoLogoutSeconds == null)
            {
                return OperationResult.Failure(WriteLockStatus.NotSupported);
            }
            // The cast drops the fraction toward zero, so a timeout of 90.9 is written as 90
            // seconds.
            Contract.AutoLogoutSeconds.Value = (int)timeout;
            var status = await _deviceCommunication.WriteAsync(
                new[] { Contract.AutoLogoutSeconds }, Id, ActiveTransactionIds, true);
            return new OperationResult<WriteLockStatus>(status, WriteLockStatus.Succeeded);
        }

        public AccessRole GetAccessRole(int modelAccessRole)
        {
            return Contract.GetAccessRole(modelAccessRole);
        }
        #endregion IWriteLockService members

        #region IWriteLockStatusService members

        /// <inheritdoc />
        public IEnumerable<IAccessRoleDetails> GetOfflineAccessRoles()
        {
            // Offline roles come only from the contract's configuration. There is no device
            // access, no logged-in flag is set, and ConfigureOptions is not called on them.
            List<IAccessRoleDetails> accessRoleDetails
                = new List<IAccessRoleDetails>();
            foreach (var accessRoleInfo in Contract.OfflineAccessRoles)
            {
                GALRADEXAccessRoleDetails accessRoleDetail
                    = new GALRADEXAccessRoleDetails(accessRoleInfo.Role,
                        accessRoleInfo.Name, Contract);
                accessRoleDetails.Add(accessRoleDetail);
            }
            return accessRoleDetails;
        }

        /// <summary>
        /// This method logs a user offline.
        /// </summary>
        public void LogInOffline(AccessRole accessRole)
        {
            // An offline log in only sets the argument's Value locally and makes no device write.
            // Later code that reads AccessRoleStatus.Value sees this role.
            Contract.AccessRoleStatus.Value
                = Contract.GetAccessRoleID(accessRole);
        }

        /// <inheritdoc />
        public override bool RequiresLock(Type serviceType)
        {
            // Only IWriteLockService requires the lock. Any other service type returns false.
            return serviceType == typeof(IWriteLockService);
        }

        /// <summary>
        /// Checks whether the password of the target role may be managed by the managing role.
        /// </summary>
        private bool AreRolesRelated(AccessRole managingRole,
            AccessRole targetRole)
        {
            // The contract supplies the roles the managing role may manage. The check passes when
            // the target appears in that list, and an empty list always fails.
            var manageablePasswordRoles
                = Contract.GetManageablePasswordRoles(managingRole);
            return manageablePasswordRoles.Any(role => role == targetRole);
        }

        #endregion  IWriteLockStatusService members
    }
}
