/*
 * Test fixture for a service-targeted test class. It records the service type given at
 * construction and builds its setup method through the factory's service-specific creator. A
 * failed creation is logged with the test name, declaring type, method name and factory error, and
 * the null result is passed back unchanged.
 */
using BlackBoxTestsPlugin.Business.Interfaces;
using HMI.Core.BlackBoxTests;
using System;
using System.Reflection;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    internal class ServiceTestCase : TestFixtureBase
    {
        private Type _serviceType;

        public Type ServiceType
        {
            get => _serviceType;
            private set => _serviceType = value;
        }

        public ServiceTestCase(Type serviceType, ITestFilter filter, ITestMethodFactory factory, LogLibrary.ILogger logger)
            : base(filter, factory, logger)
        {
            ServiceType = serviceType;
        }

        protected override ITestMethod GetSetUpMethod(MethodInfo method, string testName)
        {
            ITestMethod setUpMethod = methodFactory.CreateServiceTestSetUpMethod(method, out string error);
            switch (setUpMethod) {
                case null:
                    Logger.Error(
                        StringResources.GetString(13802) + testName + StringResources.GetString(12815) +
                        method.DeclaringType.FullName + StringResources.GetString(12853) + method.Name +
                        StringResources.GetString(12851) + error,
                        null, StringResources.GetString(12862));
                    break;
            }

            // Null here means no setup method could be made, and the error has already been logged
            // above.
            return setUpMethod;
        }
    }
}
