/*
 * Locates and instantiates plugin types by reflection. FindPluginInterface loads the assembly
 * named in an IPluginIdentifier and returns the first type whose full name contains the interface
 * name and that implements T or an interface derived from it. It throws ArgumentException when
 * nothing matches. CreatePluginControl then builds an instance of such a type and returns null
 * instead of throwing when creation fails.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using LogLibrary;

namespace HMI.Core.RuntimeHelpers
{
    public static class PluginFinder
    {
        public static Type FindPluginInterface(IPluginIdentifier pluginIdentifier, ILogger logger)
        {
            // Uses IPlugin as the required interface.
            return FindPluginInterface<IPlugin>(pluginIdentifier, logger);
        }

        public static Type FindPluginInterface<T>(IPluginIdentifier pluginIdentifier, ILogger logger)
            where T : class
        {
            var assemblyName = pluginIdentifier.PluginAssemblyName;
            var pluginProxyContractName = pluginIdentifier.PluginInterfaceName;

            // Find assembly
            Assembly interfaceAssembly;
            // A name with a directory separator is loaded as a file relative to AppPath, e.g.
            // Plugins\Foo.dll on Windows; a plain name goes through Assembly.Load, and failures
            // there are not caught.
            if (assemblyName.Contains(Path.DirectorySeparatorChar))
            {
                interfaceAssembly = Assembly.LoadFrom(Path.Combine(pluginIdentifier.Context.Environment.AppPath, assemblyName));
            }
            else
            {
                interfaceAssembly = Assembly.Load(assemblyName);
            }

            // Iterate and find interface instance
            Type pluginInterfaceType = null;
            try
            {
                var types = interfaceAssembly.GetTypes();
                foreach (var type in types)
                {
                    // Case-sensitive substring match, so Foo also matches A.FooProxy; the first
                    // type in GetTypes order that also passes the interface test wins.
                    if (!type.FullName.Contains(pluginProxyContractName))
                    {
                        continue;
                    }

                    var interfaces = type.GetInterfaces();
                    foreach (var i in interfaces)
                    {
                        // Accepts a type if any of its interfaces is T or derives from T.
                        if (typeof(T).IsAssignableFrom(i))
                        {
                            pluginInterfaceType = type;
                            break;
                        }
                    }

                    // The inner break only leaves the interface loop; this one stops the type
                    // scan.
                    if (pluginInterfaceType != null)
                    {
                        break;
                    }
                }
            }
            catch (ReflectionTypeLoadException loaderException)
            {
                // GetTypes failed, so no type was scanned; after logging, pluginInterfaceType is
                // still null and the method throws below.
                logger.Error("Failed with exception: " + loaderException.Message, null, MethodBase.GetCurrentMethod().GetFullName(), 77);
                foreach (Exception loaderEx in loaderException.LoaderExceptions)
                {
                    // Data entries are printed only when present, but every loader exception is
                    // logged at the end of the loop.
                    if (loaderEx.Data.Count > 0)
                    {
                        logger.Error("Loaders Exception: ", null, MethodBase.GetCurrentMethod().GetFullName(), 82);
                        IDictionaryEnumerator loaderExData = loaderEx.Data.GetEnumerator();
                        while (loaderExData.MoveNext())
                        {
                            var exData = (DictionaryEntry)loaderExData.Current;
                            logger.Error(string.Format("{0} Exception: {1} = {2}", nameof(ReflectionTypeLoadException), exData.Key, exData.Value), null, MethodBase.GetCurrentMethod().GetFullName(), 84);
                        }
                    }

                    logger.Error(string.Format("Current loader exception is: {0} {1}", nameof(ReflectionTypeLoadException), loaderEx), null, MethodBase.GetCurrentMethod().GetFullName(), 87);
                }
            }

            if (pluginInterfaceType == null)
            {
                throw new ArgumentException("Could not find an implemented version of a plugin interface for  '" + pluginProxyContractName + "'.");
            }

            return pluginInterfaceType;
        }

        public static IUIPlugin CreatePluginControl(Type requestedType, ILogger logger)
        {
            IUIPlugin plugin = null;

            try
            {
                // A null type yields null without logging.
                if (requestedType != null)
                {
                    // CreateInstance with no arguments calls the parameterless constructor; a
                    // missing or throwing constructor, or a type not implementing IUIPlugin, lands
                    // in the catch.
                    plugin = (IUIPlugin)requestedType.InvokeMember(string.Empty, BindingFlags.CreateInstance, null, null, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(string.Format("{0} {1}", "Plugin creation failed with exception", ex), null, MethodBase.GetCurrentMethod().GetFullName(), 116);
            }

            return plugin;
        }

        /// <summary>
        /// Compares the type's simple name to the criterion's string form, matching the TypeFilter
        /// delegate shape.
        /// </summary>
        private static bool TypeInfoMemberFilter(Type type, object obj)
        {
            return type.Name == obj.ToString();
        }
    }
}
