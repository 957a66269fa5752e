namespace HMI.Core.Services.WriteLockService.Contract
{
    /// <summary>
    /// Password data for the other role
    /// </summary>
    public class PasswordData
    {
        /// <summary>
        /// These are the device signals for one role, and they are read-only once constructed.
        /// </summary>
        private readonly TypedArgument<int> password;
        /// <summary>
        /// Only the device side decides what the values mean: set or not set, and hashed or
        /// readable.
        /// </summary>
        private readonly TypedArgument<int> disabledPassword;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="password">Identifier that indicates if the password is set or not</param>
        /// <param name="disabledPassword">Identifier that indicates if the password is hashed or readable</param>
        public PasswordData(TypedArgument<int> password, TypedArgument<int> disabledPassword)
        {
            // A null argument is stored as it is and is not checked here.
            this.password = password;
            this.disabledPassword = disabledPassword;
        }

        /// <summary>
        /// Identifier that indicates if the password is set or not
        /// </summary>
        public TypedArgument<int> Password { get => this.password; }

        /// <summary>
        /// Identifier that indicates if the password is hashed or readable
        /// </summary>
        public TypedArgument<int> DisabledPassword { get => this.disabledPassword; }
    }
}
