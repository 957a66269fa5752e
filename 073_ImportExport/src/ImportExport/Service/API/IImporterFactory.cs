using System.Collections.Generic;
using ImportExport.Service.Contract.Common;

namespace ImportExport.Service.API
{
  /// <summary>
  /// Provides operations to instantiate an appropriate <see cref="IImporter"/> object
  /// as well as information about the supported file formats to import from.
  /// </summary>
  public interface IImporterFactory
  {
    /// <summary>
    /// Returns an enumeration of the supported file extensions to specify a file to import from.
    /// </summary>
    /// <remarks>Returns ".FmcDap" which is the only supported file type yet.</remarks>
    IEnumerable<string> GetSupportedFileExtensions();

    /// <summary>
    /// Instantiates an appropriate <see cref="IImporter"/> object to import data from a specific file.
    /// </summary>
    /// <param name="filePath">File path and name to import from.</param>
    IImporter CreateImporter(string filePath);

    /// <summary>
    /// Reports whether a block of this type may be left out when importing.
    /// </summary>
    bool IsOptionalBlock(BlockType blockType);

    /// <summary>
    /// Reports whether a block of this type has to be included when importing.
    /// </summary>
    bool IsMandatoryBlock(BlockType blockType);
  }
}
