// Written for this build: the session key and nonce that PaceKeyEstablishment hands out, absent from the decompiled sources.
namespace BLESecLib
{
    /// <summary>
    /// AES-128 session key (16 bytes) and session nonce (receiver's nonce followed by the sender's nonce)
    /// </summary>
    public class CryptoAES128KeyAndNonce
    {
        public byte[] Key { get; private set; }

        public byte[] Nonce { get; private set; }

        public CryptoAES128KeyAndNonce(byte[] key, byte[] nonce)
        {
            Key = (byte[])key.Clone();
            Nonce = (byte[])nonce.Clone();
        }
    }
}
