/*
 * Holds two integer typed arguments, a password and a disabled password, whose references are set
 * once in the constructor and then exposed through read-only getters.
 */
namespace HMI.Core.Services.WriteLock.Contract
{
    public class PasswordData
    {
        private readonly TypedArgument<int> password;
        private readonly TypedArgument<int> disabledPassword;

        public PasswordData(TypedArgument<int> password, TypedArgument<int> disabledPassword)
        {
            this.password = password;
            this.disabledPassword = disabledPassword;
        }

        public TypedArgument<int> Password => password;

        public TypedArgument<int> DisabledPassword => disabledPassword;
    }
}
