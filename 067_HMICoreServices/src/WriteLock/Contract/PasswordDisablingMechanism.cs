/*
 * Kinds of password disabling: missing, special password, or on/off switch.
 */
namespace HMI.Core.Services.WriteLock.Contract
{
    public enum PasswordDisablingMechanism
    {
        Missing,
        SpecialPassword,
        OnOffSwitch
    }
}
