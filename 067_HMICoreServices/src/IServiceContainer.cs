/*
 * A named group of services with a Close call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace HMI.Core.Services;

public interface IServiceContainer
{
    string Id { get; }
    IEnumerable<IService> Services { get; }

    Task Close();
}
