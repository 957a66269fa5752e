namespace HMI.Core.Services.WriteLockService.Contract.Profibus
{
    /// <summary>
    /// Basic interface for the devices write lock contract
    /// </summary>
    public interface IWriteLockContract : IHmiContract
    {
        /// <summary>
        /// Gets the service password argument
        /// </summary>
        TypedArgument<string> ServicePassword { get; }

        /// <summary>
        /// Gets the service lock status argument
        /// </summary>
        TypedArgument<int> ServiceLockStatus { get; }

        /// <summary>
        /// Gets the label for the service role
        /// </summary>
        string ServiceRoleLabel { get; }

        /// <summary>
        /// Gets the label for the user role
        /// </summary>
        string UserRoleLabel { get; }

        /// <summary>
        /// Indicates if the <paramref name="accessRole"/> has set its password or not
        /// </summary>
        /// <param name="accessRole">Access role to check</param>
        /// <returns><c>true</c> if password is set for the access role, <c>false</c> otherwise</returns>
        bool IsPasswordProtected(AccessRole accessRole);

        /// <summary>
        /// The required password length
        /// </summary>
        int RequiredPasswordLength { get; }

        /// <summary>
        /// Indicates if the special Jaldeto password is allowed
        /// </summary>
        bool AllowSpecialJaldetoPassword { get; }
    }
}
