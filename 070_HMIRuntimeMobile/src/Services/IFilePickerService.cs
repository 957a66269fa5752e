/*
 * Declares the pickable file kinds and a picker for one or many files; params accepts any number
 * of filters.
 */
using Microsoft.Maui.Storage;

namespace HMI.Runtime.Mobile.Services;

public enum FileType
{
    Aes,
    Csv,
    Ecfg,
    Rec,
    Image,
}

public interface IFilePickerService
{
    Task<FileResult> PickFile(params FileType[] fileTypes);
    Task<IEnumerable<FileResult>> PickMultipleFiles(params FileType[] fileTypes);
}
