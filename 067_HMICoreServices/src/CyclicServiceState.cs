/*
 * The three states reported by ICyclicService.State: running, paused or stopped.
 */
namespace HMI.Core.Services;

public enum CyclicServiceState
{
    Running,
    Paused,
    Stopped
}
