/*
 * Lists four states with explicit values from 0 to 3.
 */
namespace Spectrum.Service.Hart
{
    internal enum HartState
    {
        Idle = 0x00,
        Busy = 0x01,
        Ready = 0x02,
        Faulted = 0x03
    }
}
