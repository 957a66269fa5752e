namespace ImportExport.Service.Importers
{
    using System.Collections.Generic;

    /// <summary>
    /// Adds a way for an importer to list the file extensions it handles.
    /// </summary>
    interface IExtensionImporter : ImportExport.Service.API.IImporter
    {
        IList<string> GetSupportedFileExtensions();
    }
}
