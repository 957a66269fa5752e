/*
 * Service areas a feature can belong to, with Undefined as the zero value.
 */
namespace HMI.Core
{
    public enum ServiceFunctionality
    {
	    Undefined,
        Reporting,
        Licensing,
	    DeviceIdentification,
	    About,
	    ModelInfo,
	    Settings,
	    PluginNavigation,
	    SIL,
	    WriteLock,
	    SpectrumAcquisition
    }
}
