using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Xml.Serialization;
using HMI.Runtime.Mobile.Services.DeviceModel;

namespace HMI.Runtime.Mobile.Services;

/// <summary>
/// Outcome of exporting stored device passwords.
/// </summary>
public enum ExportResult
{
    Success,
    NoPasswords,
    Fail,
}

/// <summary>
/// Outcome of importing passwords; IncorrectPass means the given key did not decrypt the file.
/// </summary>
public enum ImportResult
{
    Success,
    IncorrectPass,
    FileNotFound,
    Fail,
}

/// <summary>
/// Stores device passwords per device id, with encrypted export and import.
/// </summary>
public interface IPasswordManager
{
    /// <summary>
    /// Extension given to exported password files.
    /// </summary>
    string FileExtension { get; }

    /// <summary>
    /// Result reports whether the password was stored.
    /// </summary>
    Task<bool> StorePassword(string deviceId, string password);

    /// <returns>
    /// <see langword="true"/> if the password exists, <see langword="false"/> otherwise.
    /// <para>The second tuple element returns the stored password.</para>
    /// </returns>
    Task<(bool result, string password)> GetPassword(string deviceId);

    /// <summary>
    /// Result reports whether a password was removed.
    /// </summary>
    Task<bool> RemovePassword(string deviceId);

    /// <summary>
    /// Clears every stored password.
    /// </summary>
    void RemoveAllPasswords();

    /// <returns>
    /// <list type="bullet">
    /// <item><see cref="ExportResult"/>.<see cref="ExportResult.Success"/> if the passwords are successfully exported.</item>
    /// <item><see cref="ExportResult"/>.<see cref="ExportResult.NoPasswords"/> if no passwords to export, no file is generated.</item>
    /// <item><see cref="ExportResult"/>.<see cref="ExportResult.Fail"/> if operation failed, no file is generated.</item>
    /// </list>
    /// <para>The second tuple element returns the file path if the passwords are successfully exported.</para>
    /// </returns>
    Task<(ExportResult result, string filePath)> ExportPasswords(string encryptionKey);

    /// <summary>
    /// The same key used for export must be passed to decrypt the stream.
    /// </summary>
    Task<ImportResult> ImportPasswords(string encryptionKey, Stream fileContent);
}
