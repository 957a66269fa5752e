using HMI.Core.ContractGeneration;


namespace HMI.Core.Services.WriteLockService.Contract.KBL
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
        AccessRole GetAccessRole(uint modelAccessRole);

        /// <summary>
        /// Gets the converted device specific access role from the given <paramref name="accessRole"/>
        /// </summary>
        /// <param name="accessRole">The <see cref="AccessRole"/> to convert</param>
        /// <returns>The converted device specific access role from the given <paramref name="accessRole"/>.</returns>
        int GetModelAccessRole(AccessRole accessRole);

        /// <summary>
        /// Indicates if the <paramref name="accessRole"/> has set its password or not
        /// </summary>
        /// <param name="accessRole">Access role to check</param>
        /// <returns><c>true</c> if password is set for the access role, <c>false</c> otherwise</returns>
        bool IsPasswordProtected(AccessRole accessRole);

        /// <summary>
        /// In this family the current role arrives as a uint, and GetAccessRole(uint) maps it to an
        /// AccessRole.
        /// </summary>
        TypedArgument<uint> CurrentAccesRole { get; }
        /// <summary>
        /// The startup role is offered as a combo, while LogIn stays an int argument.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> StartupAccessRole { get; }
        TypedArgument<int> LogIn { get; }
        
        /// <summary>
        /// The logout "signal" is numerical!!!
        /// </summary>
        TypedArgument<uint> LogOut { get; }
        /// <summary>
        /// The password is sent as a string argument, whatever the PasswordType is, so an Int
        /// password has to be converted to text before it is written.
        /// </summary>
        TypedArgument<string> LoginPassword { get; }
        /// <summary>
        /// LogOut is a uint while LogIn is an int, so their types must not be swapped.
        /// </summary>
        TypedArgument<int> LoginTimeout { get; }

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
    }
}
