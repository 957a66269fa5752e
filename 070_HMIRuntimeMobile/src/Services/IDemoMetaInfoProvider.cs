/*
 * Exposes one read-only device name string for demo use.
 */
namespace HMI.Runtime.Mobile.Services;

public interface IDemoMetaInfoProvider
{
    string DeviceName { get; }
}
