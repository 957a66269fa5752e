// Written for this build: the handshake states of PaceKeyEstablishment, absent from the decompiled sources.
namespace BLESecLib
{
    /// <summary>
    /// States of the PACE handshake, declared in handshake order (PaceKeyEstablishment compares them with &lt; and &gt;=)
    /// </summary>
    public enum PaceState
    {
        NO_RANDOM_SECRET,
        RANDOM_SECRET_ESTABLISHED,
        PUBLIC_KEY1_GENERATED,
        PUBLIC_KEY2_GENERATED,
        CMAC_GENERATED,
        AUTHENTICATED,
        FAILED
    }
}
