/*
 * Builds the display text for the contract's device control function by filling a localized
 * resource template with six of its values.
 */
using HMI.Core.Utils;
using Level.Utils;
using Spectrum.Service.API;
using Spectrum.Service.Contracts.Hart;
using Spectrum.Service.Factories.Proto;
using Spectrum.Service.GDC.Factories;
using Spectrum.Service.Protocols;

namespace Spectrum.Service.Hart;

internal partial class HartSpectrumService : SpectrumServiceBase<ISpectrumServiceContract>
{
    private string FormatDeviceControl()
    {
        // The arguments fill placeholders {0} to {5} by position, so Code through Time must stay
        // in the template's order; each value must be set, or the dereference throws.
        return string.Format(StringResources.GetResource(29153),
            Contract.DeviceControlFunction.Code!.Value,
            Contract.DeviceControlFunction.Scope!.Value,
            Contract.DeviceControlFunction.Step!.Value,
            Contract.DeviceControlFunction.Channel!.Value,
            Contract.DeviceControlFunction.State!.Value,
            Contract.DeviceControlFunction.Time!.Value
        );
    }
}
