// Written for this build: the AES-128 session cipher used after PACE authentication, absent from the decompiled sources.
using System;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

namespace BLESecLib
{
    /// <summary>
    /// AES-128-CCM session cipher. Each message gets a 13 byte CCM nonce: a 39 bit message counter
    /// and a direction bit (5 bytes, low byte first) followed by the 8 byte session nonce, and a
    /// 4 byte MIC appended to the cipher text. Each direction keeps its own counter starting at 0.
    /// </summary>
    public class CryptoAES128
    {
        private const int MacSizeBits = 32;
        private const ulong CounterMask = (1UL << 39) - 1;

        private readonly byte[] key;
        private readonly byte[] sessionNonce;
        private readonly bool isSender;
        private ulong encryptCounter;
        private ulong decryptCounter;

        public CryptoAES128(CryptoAES128KeyAndNonce keyAndNonce, bool isSender)
        {
            if (keyAndNonce.Key.Length != 128 / 8)
                throw new Exception("key");
            if (keyAndNonce.Nonce.Length != 8)
                throw new Exception("nonce");
            key = keyAndNonce.Key;
            sessionNonce = keyAndNonce.Nonce;
            this.isSender = isSender;
        }

        public byte[] Encrypt(byte[] data)
        {
            byte[] nonce = BuildNonce(encryptCounter, isSender);
            encryptCounter = (encryptCounter + 1) & CounterMask;
            return Process(true, nonce, data);
        }

        public byte[] Decrypt(byte[] data)
        {
            byte[] nonce = BuildNonce(decryptCounter, !isSender);
            byte[] plain = Process(false, nonce, data);
            decryptCounter = (decryptCounter + 1) & CounterMask;
            return plain;
        }

        private byte[] BuildNonce(ulong counter, bool fromSender)
        {
            byte[] nonce = new byte[13];
            for (int i = 0; i < 5; i++)
            {
                nonce[i] = (byte)(counter >> (8 * i));
            }
            if (fromSender)
                nonce[4] |= 0x80;
            Array.Copy(sessionNonce, 0, nonce, 5, sessionNonce.Length);
            return nonce;
        }

        private byte[] Process(bool encrypt, byte[] nonce, byte[] data)
        {
            var ccm = new CcmBlockCipher(new AesEngine());
            ccm.Init(encrypt, new AeadParameters(new KeyParameter(key), MacSizeBits, nonce));
            return ccm.ProcessPacket(data, 0, data.Length);
        }
    }
}
