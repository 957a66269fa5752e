using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LogLibrary;

namespace HMI.Core
{
  /// <summary>
  /// Utility class to ease the access to assembly resources.
  /// </summary>
  public static class AssemblyResourcesResolver
  {
    #region Constants

    private const string XmlExtension = ".xml";

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns stream resources of an assembly.
    /// </summary>
    /// <param name="assemblyName">Name of the assembly.</param>
    /// <param name="logger">The logger.</param>
    /// <returns>
    /// Stream resources of an assembly. Never returns null. Returns an empty <see cref="IEnumerable{T}" />
    /// if an error occurs or no resources exist.
    /// </returns>
    public static List<Stream> GetAssemblyStreamResources(string assemblyName, ILogger logger)
    {
      // Filled in place and returned even when lookup or reading fails, so callers always get a
      // list, possibly empty.
      var result = new List<Stream>();

      try
      {
        // Only assemblies already loaded in the current domain are searched; nothing is loaded by
        // name here.
        var assembly = FindAssembly(assemblyName);
        if (assembly != null)
        {
          var resourceNames = assembly.GetManifestResourceNames();

          for (var i = 0; i < resourceNames.Length; i++)
          {
            string resourceName = resourceNames[i];
            // Only names ending in XmlExtension or ".resources" (any case) are collected.
            if (resourceName.EndsWith(XmlExtension, StringComparison.OrdinalIgnoreCase) ||
                resourceName.EndsWith(".resources", StringComparison.OrdinalIgnoreCase))
            {
              // Each stream is handed to the caller, who must dispose it. If an exception stops
              // the loop, streams already added stay open in the returned list.
              result.Add(assembly.GetManifestResourceStream(resourceName));
            }
          }
        }
        else
        {
          // Reached when no loaded assembly has this name, not when the assembly has no resources.
          logger.Debug("No resources in assembly " + assemblyName, nameof(AssemblyResourcesResolver));
        }
      }
      catch (Exception ex)
      {
        // Any exception is logged and swallowed, so a partly filled list may be returned.
        logger.Error("Failed to read assembly resources", ex, nameof(AssemblyResourcesResolver));
      }

      return result;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Finds a loaded assembly by its name (case insensitive).
    /// </summary>
    /// <param name="assemblyName">Name of the assembly.</param>
    /// <returns>The assembly or null if it is not loaded.</returns>
    private static Assembly FindAssembly(string assemblyName)
    {
      foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
      {
        // Case-insensitive match on the simple name only, so version and culture are ignored. The
        // first match in load order wins when several assemblies share the name.
        if (string.Compare(assembly.GetName().Name, assemblyName, true) == 0)
        {
          return assembly;
        }
      }

      // Null means not loaded; the caller treats this as having no resources.
      return null;
    }

    #endregion
  }
}
