/*
 * Loads a test assembly, scans its public types for the black-box test class attribute, and turns
 * each marked class into a service or plugin fixture stored in one of two lists. TryLoadAssembly
 * drives the flow: it loads the assembly, then scans it, and a load failure is logged and reported
 * as false with no scan. Problems with a single type are logged and that type is skipped, so the
 * remaining types are still processed. The lists only grow, so loading several assemblies
 * accumulates their fixtures.
 */
using BlackBoxTestsPlugin.Business.Interfaces;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using HMI.Core.BlackBoxTests;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    internal class TestAssemblyLoader
    {
        private readonly string _assemblyDirectory;
        private readonly List<ServiceTestCase> _serviceTests = new List<ServiceTestCase>();
        private readonly List<PluginTestCase> _pluginTests = new List<PluginTestCase>();
        private readonly ILogger _logger;

        private ILogger Logger => _logger;

        public IEnumerable<ServiceTestCase> ServiceTests => _serviceTests;

        public IEnumerable<PluginTestCase> PluginTests => _pluginTests;

        public TestAssemblyLoader(string assemblyDirectory, ILogger logger)
        {
            _assemblyDirectory = assemblyDirectory;
            _logger = logger;
        }

        public bool TryLoadAssembly(string assemblyName)
        {
            Assembly assembly = LoadAssembly(assemblyName);
            switch (assembly) {
                case null:
                    return false;
                default:
                    LoadTestClasses(assembly);
                    return true;
            }
        }

        /// <summary>
        /// A name containing a resource-defined marker is treated as a file name under the assembly
        /// directory and loaded with LoadFrom; any other name goes to Assembly.Load as an assembly
        /// name. Any exception is logged, and null is returned instead.
        /// </summary>
        private Assembly LoadAssembly(string assemblyName)
        {
            Assembly k = null;
            try
            {
                k = assemblyName.Contains(StringResources.GetString(12961))
                    ? Assembly.LoadFrom(Path.Combine(_assemblyDirectory, assemblyName))
                    : Assembly.Load(assemblyName);
            }
            catch (Exception e)
            {
                Logger.Error(StringResources.GetString(12970) + assemblyName, e, StringResources.GetString(13052));
            }

            return k;
        }

        private void LoadTestClasses(Assembly assembly)
        {
            // GetExportedTypes returns only publicly visible types, so non-public test classes are
            // never found.
            Type[] types = assembly.GetExportedTypes();
            for (int k = 0; k < types.Length; k++)
            {
                Type type = types[k];
                BlackBoxTestClassAttribute attribute = null;
                try
                {
                    attribute = (BlackBoxTestClassAttribute)type.GetCustomAttribute(typeof(BlackBoxTestClassAttribute));
                }
                catch (FileNotFoundException e)
                {
                    Logger.Warn(
                        string.Format(StringResources.GetString(13155), type.FullName, System.Environment.NewLine, e),
                        StringResources.GetString(13199));
                }

                switch (attribute) {
                    case null:
                        break;
                    default:
                        try
                        {
                            AddTestClass(type, attribute);
                        }
                        catch (ArgumentException e)
                        {
                            Logger.Error(StringResources.GetString(12338) + assembly.FullName, e, StringResources.GetString(13199));
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Returns null only for a null attribute. LoadTestClasses never passes null, so a
        /// BlackBoxFilter is always built on that path.
        /// </summary>
        private ITestFilter CreateFilter(BlackBoxTestClassAttribute attribute)
        {
            BlackBoxFilter k = null;
            switch (attribute) {
                case null:
                    break;
                default:
                    k = new BlackBoxFilter(attribute);
                    break;
            }

            return k;
        }

        private void AddTestClass(Type type, BlackBoxTestClassAttribute attribute)
        {
            ITestFilter filter = CreateFilter(attribute);
            // A non-null ServiceType makes a service fixture. Otherwise both the plugin assembly
            // name and the plugin interface must be non-empty, or an ArgumentException naming the
            // type is thrown; for example, a class with only PluginAssemblyName set is rejected.
            switch (attribute.ServiceType)
            {
                case null:
                {
                    if (string.IsNullOrEmpty(attribute.PluginAssemblyName) || string.IsNullOrEmpty(attribute.PluginInterface))
                    {
                        throw new ArgumentException(StringResources.GetString(12402), type.FullName);
                    }

                    PluginTestCase pluginTest = new PluginTestCase(attribute.PluginAssemblyName, attribute.PluginInterface,
                        filter, new TestMethodFactory(), Logger);
                    // LoadTests runs before the fixture is added, so if it throws, the fixture is
                    // not stored. Each fixture gets its own TestMethodFactory.
                    pluginTest.LoadTests(type);
                    _pluginTests.Add(pluginTest);
                    break;
                }
                default:
                {
                    ServiceTestCase serviceTest = new ServiceTestCase(attribute.ServiceType, filter, new TestMethodFactory(), Logger);
                    serviceTest.LoadTests(type);
                    _serviceTests.Add(serviceTest);
                    break;
                }
            }
        }
    }
}
