using HMI.Core.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ImportExport.Service.API
{
  /// <summary>
  /// Provides operations to instantiate an appropriate <see cref="IExporter"/> object and to provide supported export file formats.
  /// </summary>
  public interface IExporterFactory
  {
    /// <summary>
    /// Returns an enumeration of the supported file extensions to specify a file to save/export to.
    /// </summary>
    /// <remarks>Returns ".FmcDap" which is the only supported file type yet.</remarks>
    IEnumerable<string> GetSupportedFileExtensions();

    /// <summary>
    /// Returns the file extension of the actually supported file type to save/export to.
    /// </summary>
    /// <remarks>Returns ".FmcDap", as this is the only supported file type yet.</remarks>
    string GetDefaultFileExtension();

    /// <summary>
    /// Returns a default file name to use in a Save/Export File dialog.
    /// </summary>
    /// <remarks>Returns a file name assembled by project name, date and time information (start and stop) plus the file name extension "FmcDap".</remarks>
    Task<string> GetDefaultFileName();

    /// <summary>
    /// Builds the summary shown for the given export file name together with the short and long
    /// comment texts passed in.
    /// </summary>
    FileSummary GetFileSummary(string fileName, string shortComment, string longComment);

    /// <summary>
    /// Instantiates an appropriate <see cref="IExporter"/> object to export/save data to a specific file.
    /// </summary>
    /// <param name="filePath">File path and name to export/save data to.</param>
    IExporter CreateExporter(string filePath);
  }
}
