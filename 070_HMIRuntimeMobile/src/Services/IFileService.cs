/*
 * File operations: save text or stream data, list, read, copy and remove files. Both save methods
 * return a string.
 */
using System.Text;

namespace HMI.Runtime.Mobile.Services;

public interface IFileService
{
    string BackupFolderPath { get; }

    Task<string> SaveFile(string filePath, string content, Encoding encoding = null, bool overwriteData = false);
    Task<string> SaveFileAsync(string filePath, Stream data, long dataPosition = 0);
    List<string> GetFiles(string folderPath);
    string ReadFile(string filePath);
    /// <summary>
    /// Returns copy success as a boolean; overwrite is off by default.
    /// </summary>
    bool TryCopyFile(string srcFilePath, string destFilePath, bool overwrite = false);
    void RemoveFile(string filePath);
}
