/*
 * Opens the platform file picker limited to the requested file kinds. PickFile and
 * PickMultipleFiles both turn their FileType arguments into PickOptions through CreateOptions.
 * They then hand those options to the MAUI FilePicker and return its task unchanged. The lookup
 * table is static and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;

namespace HMI.Runtime.Mobile.Services
{
    class FilePickerService : IFilePickerService
    {
        /// <summary>
        /// Each FileType maps to the strings the picker filters on: an extension, a MIME type and
        /// an Apple type identifier. Image is the exception, with only a MIME pattern and a type
        /// identifier.
        /// </summary>
        private static readonly Dictionary<FileType, string[]> supportedFiles = new()
        {
            { FileType.Aes, new[] { ".aes", "application/octet-stream", "dyn.ah62d4rv4ge80c3px" } },
            { FileType.Csv, new[] { ".csv", "text/comma-separated-values", "public.comma-separated-values-text" } },
            { FileType.Ecfg, new[] { ".ecfg", "application/octet-stream", "dyn.ah62d4rv4ge80n25gq6" } },
            { FileType.Rec, new[] { ".rec", "text/plain", "public.plain-text" } },
            { FileType.Image, new[] { "image/*", "public.image" } }
        };

        public Task<FileResult> PickFile(params FileType[] fileTypes)
        {
            var options = CreateOptions(fileTypes);

            return FilePicker.PickAsync(options);
        }

        public Task<IEnumerable<FileResult>> PickMultipleFiles(params FileType[] fileTypes)
        {
            var options = CreateOptions(fileTypes);

            return FilePicker.PickMultipleAsync(options);
        }

        /// <summary>
        /// Concatenates the entries of every requested type. For example, Csv and Rec together give
        /// six strings. The same list is passed for Android and for iOS, and no other platform gets
        /// an entry. A duplicated type repeats its strings, and passing no types yields an empty
        /// list.
        /// </summary>
        private static PickOptions CreateOptions(params FileType[] fileTypes)
        {
            var extensions = new List<string>();
            foreach (var type in fileTypes)
            {
                // A type with no entry in the table throws before the picker opens.
                if (!supportedFiles.TryGetValue(type, out var ext))
                {
                    throw new InvalidOperationException($"File type {type} not supported");
                }
                extensions.AddRange(ext);
            }

            var options = new PickOptions
            {
                FileTypes = new FilePickerFileType(
                    new Dictionary<DevicePlatform, IEnumerable<string>>()
                    {
                        { DevicePlatform.Android, extensions },
                        { DevicePlatform.iOS, extensions },
                    })
            };

            return options;
        }
    }
}
