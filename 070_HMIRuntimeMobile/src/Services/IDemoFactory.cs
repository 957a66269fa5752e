using LorroVex.Application.Interfaces;

namespace HMI.Runtime.Mobile.Services;

/// <summary>
/// Builds a simulated LorroVex used when demo mode is enabled.
/// </summary>
public interface IDemoFactory
{
    IKBle CreateDemoLorroVex();
}
