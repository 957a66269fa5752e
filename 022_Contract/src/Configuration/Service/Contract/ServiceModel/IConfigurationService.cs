using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using HMI.Core.Utils;
using Level.ImportExport;
using System.Threading.Tasks;

namespace Configuration.Service.Contract.ServiceModel
{
    /// <summary>
    /// Configuration Service interface.
    /// </summary>
    public interface IConfigurationService : IService, ILegacyDataBlockProvider, IRecordingBlockProvider
    {
        /// <summary>
        /// Reads the service data.
        /// </summary>
        Task<OperationResult> ReadServiceData();
    }
}
