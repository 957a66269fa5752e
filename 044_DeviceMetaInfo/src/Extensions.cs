/*
 * String, resource and reflection helpers. One strips the "(Obsolete)" marker from names. One
 * finds manifest resources while ignoring case. One lists an assembly's types even when some of
 * them fail to load.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;

namespace DeviceMetaInfo
{
	internal static class Extensions
    {
        public static string RemoveObsoleteSuffix(this string data)
        {
            // Removes every occurrence of the marker and then trailing spaces, so "X (Obsolete)"
            // becomes "X".
            return data.Replace("(Obsolete)", "").TrimEnd();
        }

        public static Stream GetManifestResourceStreamCaseInvariant(this Assembly assembly, string path)
        {
            // A linear scan that compares lowercased names. The first match wins, and null means
            // no match.
            foreach (var resourcePath in assembly.GetManifestResourceNames())
            {
                if (resourcePath.ToLower().Equals(path.ToLower()))
                {
                    return assembly.GetManifestResourceStream(resourcePath);
                }
            }
            return null;
        }

        public static IEnumerable<Type> GetLoadableTypes(this Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // When some types fail to load, the ones that did load are returned and the null
                // entries are skipped.
                return e.Types.Where(t => t != null);
            }
        }
    }
}
