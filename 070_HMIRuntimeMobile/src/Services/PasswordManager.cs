/*
 * Stores device passwords in MAUI SecureStorage keyed by device id. The list of ids is kept in a
 * plain text file under the app data folder, one id per line, because SecureStorage offers lookup
 * by key but no way to list its keys. StorePassword and RemovePassword update both places.
 * ExportPasswords reads the id file, fetches each password, AES-encrypts the resulting id-password
 * lines with the caller's key and saves them through IFileService. ImportPasswords decrypts such a
 * file and stores each pair again. GetCurrentDeviceIds is the one reader of the id file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using HMI.Core.Utils;
using LogLibrary;
using Microsoft.Maui.Storage;
using FileSystem = Microsoft.Maui.Storage.FileSystem;

namespace HMI.Runtime.Mobile.Services
{
    class PasswordManager : IPasswordManager
    {
        /// <summary>
        /// A relative folder name; FileService.SaveFile resolves it against the exports folder.
        /// </summary>
        private const string ExportPath = "Password_Exports";
        private readonly ILogger logger;
        private readonly IFileService fileService;
        private readonly string deviceKeysFolder = Path.Combine(FileSystem.AppDataDirectory, "DeviceKeys");
        private readonly string deviceKeysFilePath = Path.Combine(FileSystem.AppDataDirectory, "DeviceKeys", "deviceKeys.txt");

        /// <summary>
        /// Separators shared by the id file and the export format: entries are split by newline,
        /// and id and password by a single space.
        /// </summary>
        private readonly char dataSeparator = '\n';
        private readonly char pairSeparator = ' ';

        public string FileExtension => ".aes";

        public PasswordManager(IFileService fileService, ILogger logger)
        {
            this.fileService = fileService ?? throw new ArgumentNullException(nameof(fileService));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public async Task<(ExportResult result, string? filePath)> ExportPasswords(string encryptionKey)
        {
            // The name embeds the local time as day_month_year_hourminutesecond in invariant
            // culture, so two exports within the same second get the same name.
            string fileName = "Passwords_" + DateTime.Now.ToString("dd_MM_yyyy_HHmmss", CultureInfo.InvariantCulture) + FileExtension;
            string filePath = Path.Combine(ExportPath, fileName);

            StringBuilder fileData = new();
            var deviceIds = await GetCurrentDeviceIds();

            if (deviceIds == null)
            {
                return (ExportResult.NoPasswords, null);
            }

            // Each non-blank id adds its id, a space, its password and a newline. The empty entry
            // after the id file's final newline is skipped here. An id with no stored value
            // appends nothing after the space.
            foreach (string id in deviceIds)
            {
                if (!string.IsNullOrWhiteSpace(id))
                {
                    fileData.Append(id).
                        Append(pairSeparator).
                        Append(await SecureStorage.GetAsync(id)).
                        Append(dataSeparator);
                }
            }

            string data = fileData.ToString();
            // If every id was blank, nothing was exported.
            if (string.IsNullOrWhiteSpace(data))
            {
                return (ExportResult.NoPasswords, null);
            }

            var encryptedData = Encryption.EncryptAes(data, encryptionKey);
            // The ciphertext is saved as UTF-8 text. The returned path is the full path under the
            // exports folder.
            var resultPath = await fileService.SaveFile(filePath, encryptedData, Encoding.UTF8);

            return (ExportResult.Success, resultPath);
        }

        /// <summary>
        /// Blank ids and ids with no stored value both give (false, null).
        /// </summary>
        public async Task<(bool result, string password)> GetPassword(string deviceId)
        {
            if (string.IsNullOrWhiteSpace(deviceId))
            {
                return (false, null);
            }

            if (await SecureStorage.GetAsync(deviceId) is { } stringAsync)
            {
                return (true, stringAsync);
            }
            return (false, null);
        }

        /// <summary>
        /// Each non-blank decrypted line is split at the space into an id and a password, then
        /// stored through StorePassword, which also records the id in the id file. Success is
        /// returned whenever no exception is thrown.
        /// </summary>
        public async Task<ImportResult> ImportPasswords(string encryptionKey, Stream stream)
        {
            using (StreamReader reader = new StreamReader(stream))
            {
                string encData = await reader.ReadToEndAsync();
                string decData = Encryption.DecryptAes(encData, encryptionKey);

                string[] deviceIdData = decData.Split(dataSeparator);
                foreach (string item in deviceIdData)
                {
                    if (!string.IsNullOrWhiteSpace(item))
                    {
                        string[] idPassword = item.Split(pairSeparator);
                        await StorePassword(idPassword[0], idPassword[1]);
                    }
                }
            }

            return ImportResult.Success;
        }

        /// <summary>
        /// Deletes the id file before clearing SecureStorage. If the delete throws, the catch logs
        /// it and the secure store is left untouched.
        /// </summary>
        public void RemoveAllPasswords()
        {
            try
            {
                File.Delete(deviceKeysFilePath);
                SecureStorage.RemoveAll();
            }
            catch
            {
                logger.Error($"PasswordManager: File not found ({deviceKeysFilePath}).");
            }
        }

        /// <summary>
        /// Removes the id from the list file first, then deletes its secure entry, and always
        /// reports true.
        /// </summary>
        public async Task<bool> RemovePassword(string deviceId)
        {
            await RemoveDeviceId(deviceId);
            SecureStorage.Remove(deviceId);

            return true;
        }

        public async Task<bool> StorePassword(string deviceId, string password)
        {
            // Rejects null, empty or spaces-only ids. Only spaces are stripped for this check, so
            // other whitespace passes.
            if (string.IsNullOrEmpty(deviceId) || string.IsNullOrEmpty(deviceId.Replace(" ","")))
            {
                return false;
            }

            // The id is recorded in the list file first, and then the password is stored under it
            // in SecureStorage.
            await StoreDeviceId(deviceId);
            await SecureStorage.SetAsync(deviceId, password);

            return true;
        }

        /// <summary>
        /// Appends the id as a new line unless an exact match is already listed. The folder is
        /// created first because File.Open cannot create missing directories, while Append mode
        /// does create the file itself when needed.
        /// </summary>
        private async Task StoreDeviceId(string deviceId)
        {
            Directory.CreateDirectory(deviceKeysFolder);

            bool alreadyExists = false;
            var deviceIds = await GetCurrentDeviceIds();
            if (deviceIds != null)
            {
                foreach (string id in deviceIds)
                {
                    if (id == deviceId)
                    {
                        alreadyExists = true;
                        break;
                    }
                }
            }

            using (FileStream fileStream = File.Open(deviceKeysFilePath, FileMode.Append, FileAccess.Write))
            {
                if (!alreadyExists)
                {
                    using (StreamWriter stream = new StreamWriter(fileStream))
                    {
                        stream.WriteLine(deviceId);
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the whole file without the id, and only when the id was listed; File.Create
        /// truncates the old content. A missing file means there is nothing to do.
        /// </summary>
        private async Task RemoveDeviceId(string deviceId)
        {
            if (!File.Exists(deviceKeysFilePath))
            {
                return;
            }

            string[] deviceIds = await GetCurrentDeviceIds();

            bool found = false;
            foreach (string s in deviceIds)
            {
                if (s == deviceId)
                {
                    found = true;
                    break;
                }
            }

            if (found)
            {
                using (FileStream fileStream = File.Create(deviceKeysFilePath))
                {
                    using (StreamWriter stream = new StreamWriter(fileStream))
                    {
                        foreach (string s in deviceIds)
                        {
                            if (s != deviceId)
                            {
                                stream.WriteLine(s);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the file does not exist. Otherwise the whole file is split on newline,
        /// so the array keeps a trailing empty entry; a file holding two ids gives three entries,
        /// the last one empty.
        /// </summary>
        private async Task<string[]> GetCurrentDeviceIds()
        {
            if (!File.Exists(deviceKeysFilePath))
            {
                return null;
            }

            string[] data = null;
            using (FileStream fileStream = File.Open(deviceKeysFilePath, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader stream = new StreamReader(fileStream))
                {
                    string readData = await stream.ReadToEndAsync();
                    data = readData.Split(dataSeparator);
                }
            }

            return data;
        }
    }
}
