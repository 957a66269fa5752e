using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DeviceMetaInfo
{
    /// <summary>
    /// Loads resources either from the assembly named DeviceMetaInfo.Resources or from a file path,
    /// depending on Settings.
    /// </summary>
    internal class ResourceProvider : IResourceProvider
    {
        #region IResourceProvider

        public Stream LoadFromExternalResourceStream(string path, string assemblyPath)
        {
            Assembly resource;
            // if configuration flag is set to false, resource will be searched and loaded in enclosing project !
            if (!Settings.LoadResourceAssemblyViaPath)
            {
                // In this mode assemblyPath is ignored.
                resource = Assembly.Load(new AssemblyName("DeviceMetaInfo.Resources"));
            }
            else
            {
                // Assembly.LoadFile needs an absolute path, which DeviceImageProvider builds.
                resource = Assembly.LoadFile(assemblyPath); // if flag is set, resource file will be loaded via full path name
            }

            return resource.GetManifestResourceStreamCaseInvariant(path);
        }

        public List<string> GetAllResourcesPathes(string assemblyPath)
        {
            Assembly resource;
            if (!Settings.LoadResourceAssemblyViaPath)
            {
                resource = Assembly.Load(new AssemblyName("DeviceMetaInfo.Resources"));
            }
            else
            {
                resource = Assembly.LoadFile(assemblyPath); // if flag is set, resource file will be loaded via full path name
            }

            return resource.GetManifestResourceNames().ToList();
        }

        /// <summary>
        /// Prefixes the assembly name unless the path already has it. For example,
        /// "Flow.undefined.jpg" becomes "DeviceMetaInfo.DeviceImages.Flow.undefined.jpg".
        /// </summary>
        public Stream OpenResourceStream(string path, string assemblyName, Type resourceLib)
        {
            var correctImagePath = path;
            if (!correctImagePath.StartsWith(assemblyName))
            {
                correctImagePath = $"{assemblyName}.{path}";
            }

            return Assembly.GetAssembly(resourceLib).GetManifestResourceStreamCaseInvariant(correctImagePath);
        }
        #endregion
    }
}
