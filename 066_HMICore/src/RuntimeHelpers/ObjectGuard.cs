// Stand-in: written for this build from its callers (PluginFinder, HmiContractProvider).
using System.Reflection;

namespace HMI.Core.RuntimeHelpers
{
    public static class ObjectGuard
    {
        public static string GetFullName(this MethodBase method)
        {
            return method.DeclaringType == null ? method.Name : method.DeclaringType.FullName + "." + method.Name;
        }
    }
}
