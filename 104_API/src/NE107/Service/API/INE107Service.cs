/*
 * Service contract with asynchronous operations to save a status mapping and reset errors, plus
 * flags and minimum access roles for these features.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using System.Threading.Tasks;

namespace NE107.Service.API
{
    public interface INE107Service: IService
    {
        /// <summary>
        /// Completes with an OperationResult rather than returning a value directly.
        /// </summary>
        Task<OperationResult> SaveMapping(StatusInfo statusData);
        Task<OperationResult> ResetErrors();

        bool AllowMultipleMapping { get; }
        bool IsEventMaskable { get; }
        bool HasChangeMappingFunctionality { get; }
        AccessRole ChangeMappingMinimumRole { get; }
        AccessRole ClearEventsMinimumRole { get; }
        bool HasClearEventsFunctionality { get; }
    }
}
