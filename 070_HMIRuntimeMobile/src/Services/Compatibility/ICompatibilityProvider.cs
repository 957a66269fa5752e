/*
 * Opens streams for the matrix, for a device model path and for a device backup path.
 */
using System.IO;

namespace HMI.Runtime.Mobile.Services.Compatibility;

public interface ICompatibilityProvider
{
    Stream GetMatrixStream();
    Stream GetModelStream(string deviceModelPath);
    Stream GetBackupStream(string deviceBackupPath);
}
