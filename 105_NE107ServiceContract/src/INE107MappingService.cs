/*
 * Contract for changing the category mask and event filter of event groups, and for reading or
 * saving that mapping asynchronously.
 */
using HMI.Core.Services;
using HMI.Core.Utils;
using NE107.Service.Contract.Model;
using System.Collections;
using System.Threading.Tasks;

namespace NE107.Service.Contract
{
    public interface INE107MappingService : IService
    {
        IStatusData StatusData { get; }
        bool SetGroupCategoryMask(ulong groupId, ulong categoryMask);
        void SetGroupFilter(ulong groupId, IEnumerable eventList);
        /// <summary>
        /// Pairs an OperationResult with status data in one tuple.
        /// </summary>
        Task<(OperationResult, IStatusData)> ReadMappingAsync();
        Task<(OperationResult, IStatusData)> SaveMappingAsync();
    }
}
