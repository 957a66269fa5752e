/*
 * Saves a device backup as a protobuf file holding a header message followed by the entry's
 * parameter list, and loads it back. Save picks a free file name in the target folder, writes the
 * header and then the entry, and deletes a partly written file on failure. FromFile reads the
 * header, rejects unsupported versions, rewinds and reads the entry, then fills the unserialized
 * fields: path, creation time, logger, localized categories, sensor flag and compatibility with
 * the current device. Both methods log failures and return false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Communication;
using DeviceBackupService.Contract.ServiceModel;
using LogLibrary;
using System.IO;
using DeviceBackupService.Internationalization;
using ProtoBuf;

namespace DeviceBackupService.ServiceModel
{
    [ProtoContract(AsReferenceDefault = true)]
    [ProtoInclude(20, typeof(BackupEntryHeader))]
    [ProtoInclude(40, typeof(BackupParameter))]
    public class BackupEntry : IBackupFile
    {
        public static string Extension = ".backup";

        private const string SensorCategoryName = "Sensor";

        /// <summary>
        /// Not part of the entry message; only FromFile sets it, from the separately read header.
        /// </summary>
        [ProtoIgnore]
        public IBackupFileHeader Header { get; private set; }
        [ProtoIgnore]
        public string Path { get; set; }
        [ProtoIgnore]
        public DateTime CreationDate { get; set; }

        [ProtoMember(1)]
        public string FileName { get; set; }
        [ProtoMember(2)]
        public BackupType BackupType { get; set; }
        [ProtoMember(3, AsReference = true)]
        public List<BackupParameter> DeviceParameters { get; set; }
        /// <summary>
        /// Builds a new list on every access, so changes to the returned list do not reach
        /// DeviceParameters.
        /// </summary>
        [ProtoIgnore]
        List<IBackupParameter> IBackupFile.DeviceParameters => DeviceParameters.OfType<IBackupParameter>().ToList();
        /// <summary>
        /// Stays null unless the entry was loaded through FromFile.
        /// </summary>
        [ProtoIgnore]
        public Dictionary<string, string> Categories { get; private set; }

        [ProtoIgnore]
        public bool HasCriticalSection { get; private set; }

        [ProtoIgnore]
        public CompatibilityStatus CompatibilityStatus { get; private set; }

        /// <summary>
        /// Used by protobuf deserialization; logger stays null until FromFile assigns it.
        /// </summary>
        private BackupEntry()
        {
        }

        public BackupEntry(BackupType backupType, List<BackupParameter> parameters, ILogger logger)
        {
            BackupType = backupType;
            DeviceParameters = parameters;
            this.logger = logger;
        }

        private ILogger logger { get; set; }

        public static BackupEntry FromFile(BackupEntryHeader currentDeviceData, IEnumerable<BaseDeviceObjectId> metaInfoParameters, string path, ILogger logger, DeviceBackupTexts resources)
        {
            BackupEntry result = null;

            try
            {
                using (FileStream file = new FileStream(path, FileMode.Open))
                {
                    BackupEntryHeader header = Serializer.Deserialize<BackupEntryHeader>(file);

                    if (header == null) { throw new Exception("Invalid header in file " + path); }

                    if (!header.IsVersionSupported) { throw new Exception(string.Format("This version ({0}) is not supported. Supported versions are: {1}", BackupEntryHeader.CurrentVersion.ToString(), header.Version)); }

                    // Reading the header consumed the stream, so it is rewound and the entry is
                    // read from the start of the same file.
                    file.Position = 0;
                    result = Serializer.Deserialize<BackupEntry>(file);
                    result.Header = header;
                    result.CreationDate = File.GetCreationTime(path);
                    result.Path = path;
                    result.logger = logger;

                    // fill category items with the additional group (empty == all)
                    List<string> categories = result.DeviceParameters.Where(p => p != null && p.AslCategory != null).SelectMany(x => x.AslCategory).Distinct().ToList();
                    result.Categories = new Dictionary<string, string>();
                    // Distinct keeps Add from throwing on a repeated name; spaces become
                    // underscores in the key, so "Sensor Data" looks up
                    // "DeviceBackupTexts.Category.Sensor_Data".
                    categories.ForEach(x => result.Categories.Add(x, resources.GetResource("DeviceBackupTexts.Category." + x.Replace(" ", "_"))));

                    // Only the exact category "Sensor" marks a critical section, which feeds the
                    // compatibility check.
                    result.HasCriticalSection = result.Categories.ContainsKey(SensorCategoryName);
                    result.CompatibilityStatus = currentDeviceData.CheckFileCompatibility(result.Header, result.HasCriticalSection);
                }
            }
            catch (Exception e)
            {
                // Any failure, including a bad header or unsupported version, is logged with the
                // caller's logger and becomes a null result.
                logger.Error("Backup", e, "Error Reading FromFile", 131);
                result = null;
            }

            return result;
        }

        public bool Save(BackupEntryHeader backupFileHeader, string destinationPath, string backupFileName)
        {
            FileName = string.IsNullOrEmpty(backupFileName) ? GenerateFileName(BackupType) : backupFileName;

            // GetAvailableFileName reassigns FileName before serialization, so the stored name
            // matches the written file, minus extension.
            Path = GetAvailableFileName(destinationPath, FileName);

            try
            {
                using (FileStream file = new FileStream(Path, FileMode.Create))
                {
                    // The header goes first because FromFile deserializes a BackupEntryHeader
                    // before the entry.
                    Serializer.Serialize(file, backupFileHeader);
                    Serializer.Serialize(file, this);
                }
                return true;
            }
            catch (Exception e1)
            {
                try
                {
                    // Delete errors are swallowed so the original failure is still logged and
                    // reported.
                    System.IO.File.Delete(Path);
                }
                // ReSharper disable once EmptyGeneralCatchClause
                catch
                {
                }

                logger.Error("Save access denied to " + destinationPath, e1, "Save", 157);

                return false;
            }
        }

        private static string GenerateFileName(BackupType backupType)
        {
            DateTime now = DateTime.Now;

            // Uses local time with no separator between day and hour, so day 05, hour 14, minute
            // 7, second 9 end the name with "0514-07-09".
            return string.Format("{0}_{1}.{2}.{3}", backupType, now.Year, now.Month.ToString("00"), now.Day.ToString("00")) + now.Hour.ToString("00") + "-" + now.Minute.ToString("00") + "-" + now.Second.ToString("00");
        }

        /// <summary>
        /// Gets the name of the available file.
        /// If filename with extension alrady available generate new one with filename(i).extension
        /// </summary>
        /// <param name="destinationPath">The destination path.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        public string GetAvailableFileName(string destinationPath, string fileName)
        {
            string path = System.IO.Path.Combine(destinationPath, fileName + Extension);
            string newFileName = fileName;

            int i = 1;

            // If "name.backup" exists, tries "name(1).backup", then "name(2).backup", returning
            // the first free path.
            while (System.IO.File.Exists(path))
            {
                newFileName = fileName + "(" + i.ToString() + ")";
                path = System.IO.Path.Combine(destinationPath, newFileName + Extension);
                i++;
            }

            // Leaves FileName as the chosen name without extension, e.g. "name(1)".
            FileName = newFileName;

            return path;
        }
    }
}
