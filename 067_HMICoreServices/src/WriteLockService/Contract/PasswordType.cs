namespace HMI.Core.Services.WriteLockService.Contract
{
    /// <summary>
    /// The type of password to enter.
    /// </summary>
    public enum PasswordType
    {
        /// <summary>
        /// The password is a number (3-4 digits)
        /// </summary>
        Int,

        /// <summary>
        /// The password is a string (1-8 characters)
        /// </summary>
        String
    }
}
