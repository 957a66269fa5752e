/*
 * Lists firmware image paths, then opens a stream for any one of those paths.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;

public interface IFirmwareProvider
{
    Task<IEnumerable<string>> GetFirmwareImagePaths();
    Task<Stream> GetFirmwareImageStream(string path);
}
