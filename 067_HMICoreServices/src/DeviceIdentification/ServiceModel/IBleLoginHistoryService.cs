/*
 * Asynchronous login history service: reads the current login, reads the history paired with an
 * availability flag, and clears it, plus a support flag.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.DeviceAccess;
using System.Xml.Serialization;
using HMI.Core.Utils;


namespace HMI.Core.Services.DeviceIdentification.ServiceModel;

public interface IBleLoginHistoryService : IService
{
    bool IsLoginHistorySupported { get; }
    Task<LoginHistoryItem> GetCurrentLogin();
    Task<(bool available, IEnumerable<LoginHistoryItem> history)> GetLoginHistory();
    Task<bool> ClearLoginHistory();
}
