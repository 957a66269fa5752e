/*
 * Opens resource streams from an assembly or an external source, and lists all resource paths of
 * an assembly.
 */
using System.Collections.Generic;
using System.IO;

namespace DeviceMetaInfo
{
    interface IResourceProvider
    {
        Stream OpenResourceStream(string path, string assemblyName, System.Type resourceLib);
        Stream LoadFromExternalResourceStream(string path, string assemblyName);
        List<string> GetAllResourcesPathes(string assemblyPath);
    }
}
