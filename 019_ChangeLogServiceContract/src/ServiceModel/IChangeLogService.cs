/*
 * Declares a service that reads the change log asynchronously and returns an operation result
 * together with the entries as one tuple.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace ChangeLogService.Contract.ServiceModel;

public interface IChangeLogService : IService
{
	Task<(OperationResult operationResult, IEnumerable<IChangeLogEntry> changeLogEntries)> ReadLog(CancellationToken cancellationToken);
}
