/*
 * Test fixture for a plugin-targeted test class. It keeps the plugin assembly name and interface
 * name passed in at construction, and it builds its setup method through the factory's
 * plugin-specific creator. If the factory cannot produce one, it logs an error naming the test,
 * the declaring type, the method and the factory's reason, then returns null to its caller.
 */
using BlackBoxTestsPlugin.Business.Interfaces;
using HMI.Core.BlackBoxTests;
using System.Reflection;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    internal class PluginTestCase : TestFixtureBase
    {
        private string _pluginAssemblyName;
        private string _pluginInterface;

        public string PluginAssemblyName
        {
            get => _pluginAssemblyName;
            // The setters are private, so both names are fixed once the constructor has run.
            private set => _pluginAssemblyName = value;
        }
        public string PluginInterface
        {
            get => _pluginInterface;
            private set => _pluginInterface = value;
        }

        public PluginTestCase(string pluginAssemblyName, string pluginInterface, ITestFilter filter,
            ITestMethodFactory factory, LogLibrary.ILogger logger)
            : base(filter, factory, logger)
        {
            PluginAssemblyName = pluginAssemblyName;
            PluginInterface = pluginInterface;
        }

        protected override ITestMethod GetSetUpMethod(System.Reflection.MethodInfo method, string testName)
        {
            ITestMethod setUpMethod = methodFactory.CreatePluginTestSetUpMethod(method, out string error);
            switch (setUpMethod) {
                case null:
                    Logger.Error(
                        StringResources.GetString(13652) + testName + StringResources.GetString(13641) +
                        method.DeclaringType.FullName + StringResources.GetString(13695) + method.Name +
                        StringResources.GetString(13693) + error,
                        null, StringResources.GetString(13688));
                    break;
            }

            return setUpMethod;
        }
    }
}
