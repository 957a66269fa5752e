using HMI.Core.Utils;
using HMI.RecordingLib.Recording;

namespace HMI.Core.Services.Measurements;

public interface IRecordingBlockProvider : IService
{
    /// <summary>
    /// Header data for the recording block.
    /// </summary>
    ProviderHeader ProviderHeader { get; }

    /// <summary>
    /// Returns a base64 string with serialized runtime data of the service
    /// </summary>
    /// <returns>Base64 string containing data</returns>
    OperationResult<string> GetBase64BlockData();
    /// <summary>
    /// Sets internal runtime data of the service from a base64 string
    /// </summary>
    /// <param name="serializedBlock">String containing base64 data to be set</param>
    /// <returns>True, if data was set successfully, false otherwise</returns>
    OperationResult SetBase64BlockData(string serializedBlock);
}
