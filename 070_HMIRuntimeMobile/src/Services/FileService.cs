/*
 * Reads, writes, copies and deletes files, resolving relative names against the platform's exports
 * folder. GetFiles, SaveFile, SaveFileAsync and BackupFolderPath prefix their path with
 * IPlatformService.ExportsFolderPath by plain string concatenation. ReadFile, TryCopyFile and
 * RemoveFile use their paths as given. Missing files and folders are treated as empty or as
 * nothing to do, not as errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Text;

namespace HMI.Runtime.Mobile.Services
{
    internal class FileService : IFileService
    {
        readonly IPlatformService platformService;

        public FileService(IPlatformService platformService)
        {
            this.platformService = platformService ?? throw new ArgumentNullException(nameof(platformService));
        }

        /// <summary>
        /// No separator is inserted, so the result is ExportsFolderPath followed directly by
        /// DeviceBackups.
        /// </summary>
        public string BackupFolderPath => platformService.ExportsFolderPath + "DeviceBackups";

        /// <summary>
        /// Returns the full paths of the files directly inside the folder, since Directory.GetFiles
        /// does not recurse. If the folder is absent, the list is empty.
        /// </summary>
        public List<String> GetFiles(string folderPath)
        {
            string fullFolderPath = platformService.ExportsFolderPath + folderPath;
            if (Directory.Exists(fullFolderPath))
            {
                return new List<string>(Directory.GetFiles(fullFolderPath));
            }

            return new List<String>();
        }

        public string ReadFile(string filePath)
        {
            // A missing file reads as an empty string, so callers cannot tell it apart from an
            // empty file.
            if (!File.Exists(filePath))
            {
                return String.Empty;
            }

            return File.ReadAllText(filePath);
        }

        /// <summary>
        /// Any exception from File.Copy becomes a false result. Examples are a missing source, or
        /// an existing target when overwrite is false.
        /// </summary>
        public bool TryCopyFile(string srcFilePath, string destFilePath, bool overwrite)
        {
            bool successful = true;
            try
            {
                File.Copy(srcFilePath, destFilePath, overwrite);
            }
            catch (Exception)
            {
                successful = false;
            }

            return successful;
        }

        public void RemoveFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return;
            }

            File.Delete(filePath);
        }

        /// <summary>
        /// Runs synchronously and returns an already completed task holding the full save path. The
        /// parent folder is everything before the last Path.DirectorySeparatorChar in the combined
        /// path, so the combined path must contain one.
        /// </summary>
        public Task<string> SaveFile(string filePath, string content, Encoding? encoding = null, bool overwriteData = false)
        {
            string savePath = platformService.ExportsFolderPath + filePath;

            if (!Directory.Exists(savePath[..savePath.LastIndexOf(Path.DirectorySeparatorChar)]))
            {
                Directory.CreateDirectory(savePath[..savePath.LastIndexOf(Path.DirectorySeparatorChar)]);
            }

            if (!File.Exists(savePath))
            {
                // Creates an empty file first so the write and append branches below always start
                // from an existing file. Close releases the handle that File.Create opens.
                File.Create(savePath).Close();
            }

            // Without an encoding, the File methods use their default of UTF-8 without a byte
            // order mark. overwriteData chooses between replacing the content and appending to it.
            if (encoding != null)
            {
                if (overwriteData)
                {
                    File.WriteAllText(savePath, content, encoding);
                }
                else
                {
                    File.AppendAllText(savePath, content, encoding);              
                }
            }
            else
            {
                if (overwriteData)
                {
                    File.WriteAllText(savePath, content);
                }
                else
                {                   
                    File.AppendAllText(savePath, content);
                }
            }

            return Task.FromResult(savePath);
        }

        /// <summary>
        /// Replaces any existing file with the stream's content from dataPosition to its end, and
        /// returns the full save path. Setting Position requires a seekable stream.
        /// </summary>
        public async Task<string> SaveFileAsync(string filePath, Stream data, long dataPosition = 0)
        {
            string savePath = platformService.ExportsFolderPath + filePath;

            if (!Directory.Exists(savePath[..savePath.LastIndexOf(Path.DirectorySeparatorChar)]))
            {
                Directory.CreateDirectory(savePath[..savePath.LastIndexOf(Path.DirectorySeparatorChar)]);
            }

            if (File.Exists(savePath))
            {
                File.Delete(savePath);
            }

            data.Position = dataPosition;
            using (FileStream stream = File.Create(savePath))
            {
                await data.CopyToAsync(stream);
            }

            return savePath;
        }
    }
}
