/*
 * Two expert mode states, with Disabled as 0, the enum default.
 */
namespace HMI.Core.Services.Events.ExpertMode;

public enum ExpertModeState
{
    Disabled,
    Enabled
}
