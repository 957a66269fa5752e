// Stand-in for the resx designer class of the report's embedded style and script resources.
using System.Resources;

namespace ReportGenerator.Properties
{
    internal class Resources
    {
        /// <summary>
        /// Cached manager, created on the first read of ResourceManager and then reused by both
        /// string properties below.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name has to match the name of the .resources data embedded in this
                    // assembly; when no such resource set can be found, GetString throws
                    // MissingManifestResourceException.
                    resourceMan = new ResourceManager("ReportGenerator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string SortableTableCSS
        {
            // GetString gives null when the resource set has no entry under this key, so callers
            // receive null rather than an error.
            get { return ResourceManager.GetString("SortableTableCSS"); }
        }

        internal static string SortableTableJavasscriptFunctions
        {
            get { return ResourceManager.GetString("SortableTableJavasscriptFunctions"); }
        }
    }
}
