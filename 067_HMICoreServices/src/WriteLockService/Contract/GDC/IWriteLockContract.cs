using HMI.Core.ContractGeneration;

using System.Collections.Generic;

namespace HMI.Core.Services.WriteLockService.Contract.GDC
{
    /// <summary>
    /// Basic interface for the devices write lock contract
    /// </summary>
    public interface IWriteLockContract : IHmiContract
    {
        /// <summary>
        /// Gets the actual <see cref="AccessRole"/> from the given model specific access role
        /// </summary>
        /// <param name="modelAccessRole">The model specific access role, received from the device</param>
        /// <returns>The actual <see cref="AccessRole"/></returns>
        AccessRole GetAccessRole(int modelAccessRole);

        /// <summary>
        /// Indicates if the <paramref name="accessRole"/> has set its password or not
        /// </summary>
        /// <param name="accessRole">Access role to check</param>
        /// <returns><c>true</c> if password is set for the access role, <c>false</c> otherwise</returns>
        bool IsPasswordProtected(AccessRole accessRole);

        /// <summary>
        /// Indicates if the given <paramref name="currentAccessRole"/> is allowed to edit the password 
        /// of <paramref name="targetAccessRole"/>.
        /// </summary>
        /// <param name="currentAccessRole">The current access role</param>
        /// <param name="targetAccessRole">The access role to change the password for</param>
        /// <returns><c>true</c> if the current access role can change the password of the target access role, otherwise <c>false</c></returns>
        bool CanEditPassword(AccessRole currentAccessRole, AccessRole targetAccessRole);

        /// <summary>
        /// These signals are the device-side arguments used to read the role state, log in, log out
        /// and set the timeout; they are all int-typed in this device family.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> AccessRoleStatus { get; }
        /// <summary>
        /// LogIn and LogOut are separate arguments, so logging out goes through its own signal
        /// rather than a value written to LogIn.
        /// </summary>
        TypedArgument<int> LogIn { get; }
        TypedArgument<int> LogOut { get; }
        /// <summary>
        /// GetAccessRole takes an int here, while the KBL contract takes a uint, so the two
        /// contracts cannot share one mapping signature.
        /// </summary>
        TypedArgument<int> LoginTimeout { get; }

        /// <summary>
        /// Indicates if the password of the given <paramref name="accessRole"/> can be changed
        /// </summary>
        /// <param name="accessRole">Access role to check for</param>
        /// <returns><c>true</c> if the given <paramref name="accessRole"/> password can be changed, otherwise <c>false</c></returns>
        bool IsPasswordEditable(AccessRole accessRole);

        /// <summary>
        /// The Password map containing signals for password enable and the password itself.
        /// </summary>
        IReadOnlyDictionary<AccessRole, PasswordData> PasswordMap { get; }

        /// <summary>
        /// The required password length
        /// </summary>
        int RequiredPasswordLength { get; }

        /// <summary>
        /// The password type
        /// </summary>
        PasswordType PasswordType { get; }

        /// <summary>
        /// Indicates if the special Jaldeto password is allowed
        /// </summary>
        bool AllowSpecialJaldetoPassword { get; }
          
        /// <summary>
        /// Indicates if a time delay has to be applied upon device WarmStart after a login 
        /// </summary>
        bool ApplyWarmStartDelay { get; }
    }
}
