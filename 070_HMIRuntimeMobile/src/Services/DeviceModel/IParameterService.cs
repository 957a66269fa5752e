/*
 * Reads critical parameters asynchronously and returns a boolean result.
 */
using System.Threading.Tasks;
using LorroVex.Application.Interfaces;

namespace HMI.Runtime.Mobile.Services.DeviceModel;

public interface IParameterService
{
    Task<bool> ReadCriticalParameters();
}
