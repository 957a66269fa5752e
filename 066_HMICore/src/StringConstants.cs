// Stand-in: written for this build from its callers.
namespace HMI.Core
{
    public static class StringConstants
    {
        public const string ContractIdFieldName = "ContractId";

        public const string Dll = ".dll";

        public const string ReflectionError = "Reflection error";

        public const string InnerException = "Inner exception";

        public const string LoaderEx = "Loader exception";
    }
}
