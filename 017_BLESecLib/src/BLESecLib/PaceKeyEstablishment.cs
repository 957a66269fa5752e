/*
 * Runs a five-step password-based key establishment between a receiver and a sender, with one
 * state field enforcing the order of steps. The receiver creates a random secret and encrypts it
 * under a key derived from the password; the sender decrypts it. Each side then makes a first key
 * pair and computes a shared point from the peer's first public key. It passes that point and the
 * random secret to keyAgreement2.DoGenericMapping and makes a second key pair, from which it
 * derives a MAC key. The sides exchange confirmations, and a verified confirmation yields a
 * session key and an 8-byte nonce. An exception in any step wipes secrets and sets the FAILED
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Math.EC;

namespace BLESecLib
{
    public class PaceKeyEstablishment
    {
        /// <summary>
        /// Round-trips through UTF-8 via PasswordBytes, so the setter has the same state
        /// restriction and the getter fails the same way when no password is stored.
        /// </summary>
        public string Password
        {
            get
            {
                return Encoding.UTF8.GetString(PasswordBytes);
            }
            set
            {
                PasswordBytes = Encoding.UTF8.GetBytes(value);
                return;
            }
        }

        /// <summary>
        /// Copies the bytes in both directions so callers never hold a reference to the stored
        /// password. The getter throws NullReferenceException if no password was ever set, or after
        /// WipeSecrets nulls it.
        /// </summary>
        public byte[] PasswordBytes
        {
            get
            {
                byte[] passwordByteCopy;
                passwordByteCopy = new byte[passwordBytes.Length];
                Array.Copy(passwordBytes, passwordByteCopy, passwordBytes.Length);
                return passwordByteCopy;
            }
            set
            {
                // Only allowed before Step1, because Step1 derives the password key from these
                // bytes.
                if (state != PaceState.NO_RANDOM_SECRET)
                    throw new Exception("Password can only be set irrevocably before the first step is executed. Start with a blank service and create a new one with the desired password instead.");
                passwordBytes = new byte[value.Length];
                Array.Copy(value, passwordBytes, value.Length);
                return;
            }
        }

        public byte[] PublicKey1
        {
            get
            {
                // These guards compare with `<`, so they rely on the declared order of the
                // PaceState values.
                if (state < PaceState.PUBLIC_KEY1_GENERATED)
                    throw new Exception("Public Key 1 can only be accessed after it is generated");
                return keyAgreement1.OwnPublicKeyEncoded;
            }
        }

        public byte[] OtherPublicKey1
        {
            get
            {
                // The peer's first public key only reaches this object through Step3, which ends
                // in PUBLIC_KEY2_GENERATED, so that is the earliest state where it can be read.
                if (state < PaceState.PUBLIC_KEY2_GENERATED)
                    throw new Exception("Other Public Key 1 can only be accessed after PK1 is generated and the other peer's PK1 is set (which hides the property)");
                return keyAgreement1.OtherPublicKeyEncoded;
            }
        }

        public byte[] PublicKey2
        {
            get
            {
                if (state < PaceState.PUBLIC_KEY2_GENERATED)
                    throw new Exception("Public Key 2 can only be accessed after all steps before the first public key generation have been executed");
                return keyAgreement2.OwnPublicKeyEncoded;
            }
        }

        public byte[] OtherPublicKey2
        {
            get
            {
                // The peer's second public key is handed in by Step4, which ends in
                // CMAC_GENERATED.
                if (state < PaceState.CMAC_GENERATED)
                    throw new Exception("Other PK2 can only be accessed after PK2 is generated and the other peer's PK2 is set (which hides the property)");
                return keyAgreement2.OtherPublicKeyEncoded;
            }
        }

        /// <summary>
        /// Four random bytes created in the constructor; after WipeSecrets the returned copy is all
        /// zeros.
        /// </summary>
        public byte[] OwnNonce
        {
            get
            {
                byte[] ownNonceCopy;
                ownNonceCopy = (byte[])ownNonce.Clone();
                return ownNonceCopy;
            }
        }

        /// <summary>
        /// The getter throws NullReferenceException until a value is set, because Clone is called
        /// on the null field.
        /// </summary>
        public byte[] OtherNonce
        {
            get
            {
                byte[] otherNonceCopy;
                otherNonceCopy = (byte[])otherNonce.Clone();
                return otherNonceCopy;
            }
            set
            {
                // Accepted in any state up to and including PUBLIC_KEY2_GENERATED, i.e. any time
                // before Step4 uses it.
                if (!(state == PaceState.NO_RANDOM_SECRET || state == PaceState.RANDOM_SECRET_ESTABLISHED || state == PaceState.PUBLIC_KEY1_GENERATED || state == PaceState.PUBLIC_KEY2_GENERATED))
                    throw new Exception("Other nonce can only be set at the start, or immediately before executing the final confirmation step");
                // Must match the 4-byte own nonce so the session nonce is always 8 bytes; a null
                // value throws NullReferenceException here.
                if (value.Length != 4)
                    throw new Exception("Other nonce has to be 4 bytes");
                otherNonce = (byte[])value.Clone();
                return;
            }
        }

        /// <summary>
        /// Optional additional data covered by the confirmation this side must receive in Step5;
        /// the peer has to use the same bytes as its OtherAAD. The getter throws
        /// NullReferenceException while unset.
        /// </summary>
        public byte[] OwnAAD
        {
            get
            {
                byte[] ownAadCopy;
                ownAadCopy = (byte[])ownAad.Clone();
                return ownAadCopy;
            }
            set
            {
                if (!(state == PaceState.NO_RANDOM_SECRET || state == PaceState.RANDOM_SECRET_ESTABLISHED || state == PaceState.PUBLIC_KEY1_GENERATED || state == PaceState.PUBLIC_KEY2_GENERATED))
                    throw new Exception("AAD can only be set at the start of immediately before executing the final confirmation step");
                ownAad = (byte[])value.Clone();
                return;
            }
        }

        /// <summary>
        /// Optional additional data included in the confirmation that Step4 sends; it must equal
        /// the peer's OwnAAD or the peer's check fails.
        /// </summary>
        public byte[] OtherAAD
        {
            get
            {
                byte[] otherAadCopy;
                otherAadCopy = (byte[])otherAad.Clone();
                return otherAadCopy;
            }
            set
            {
                if (!(state == PaceState.NO_RANDOM_SECRET || state == PaceState.RANDOM_SECRET_ESTABLISHED || state == PaceState.PUBLIC_KEY1_GENERATED || state == PaceState.PUBLIC_KEY2_GENERATED))
                    throw new Exception("Other AAD can only be set at the start, or immediately before executing the final confirmation step");
                otherAad = (byte[])value.Clone();
                return;
            }
        }

        /// <summary>
        /// Returns a clone so callers cannot alter the stored session nonce.
        /// </summary>
        public byte[] Nonce
        {
            get
            {
                if (state != PaceState.AUTHENTICATED)
                    throw new Exception("Nonce can only be retrieved after successful authentication");
                return (byte[])sessionNonce.Clone();
            }
        }

        public byte[] Key
        {
            get
            {
                if (state != PaceState.AUTHENTICATED)
                    throw new Exception("Key can only be retrieved after successful authentication");
                return (byte[])sessionKey.Clone();
            }
        }

        /// <summary>
        /// Passes the fields themselves rather than clones.
        /// </summary>
        public CryptoAES128KeyAndNonce KeyAndNonce
        {
            get
            {
                if (state != PaceState.AUTHENTICATED)
                    throw new Exception("KeyAndNonce can only be retrieved after successful authentication");
                return new CryptoAES128KeyAndNonce(sessionKey, sessionNonce);
            }
        }

        public bool IsAuthenticated
        {
            get
            {
                return state == PaceState.AUTHENTICATED;
            }
        }

        public bool IsFailed
        {
            get
            {
                return state == PaceState.FAILED;
            }
        }

        /// <summary>
        /// Set to 16 bytes: the AES-128 key size, the length of every derived key and the required
        /// confirmation length.
        /// </summary>
        private readonly int keyLength;
        /// <summary>
        /// The three counters separate derived keys: 1 for the session key, 2 for the MAC key and 3
        /// for the password key.
        /// </summary>
        private readonly int encryptionKeyCounter;
        private readonly int macKeyCounter;
        private readonly int passwordKeyCounter;
        /// <summary>
        /// 16 bytes made or recovered in Step1 and consumed by the mapping in Step3.
        /// </summary>
        private byte[] randomSecret;
        /// <summary>
        /// First exchange; its shared point feeds the mapping used by the second exchange.
        /// </summary>
        private Pace_ECDH_SECP256_CustomGenerator keyAgreement1;
        /// <summary>
        /// Second exchange; its shared secret is the source of the MAC and session keys.
        /// </summary>
        private Pace_ECDH_SECP256_CustomGenerator keyAgreement2;
        private byte[] sharedSecret;
        private byte[] macKey;
        private byte[] sessionKey;
        private byte[] ownNonce;
        private byte[] otherNonce;
        private byte[] ownAad;
        private byte[] otherAad;
        private byte[] sessionNonce;
        /// <summary>
        /// Every step checks this for equality with one exact state, so steps must run once each,
        /// in order.
        /// </summary>
        private PaceState state;
        /// <summary>
        /// Selects which Step1 method is allowed and which nonce comes first in the session nonce.
        /// </summary>
        private bool isReceiver;
        private int configurationValue;
        private byte[] passwordBytes;

        public PaceKeyEstablishment(bool isReceiver)
        {
            this.isReceiver = isReceiver;
            keyLength = 128 / 8;
            encryptionKeyCounter = 1;
            macKeyCounter = 2;
            passwordKeyCounter = 3;
            keyAgreement1 = new Pace_ECDH_SECP256_CustomGenerator();
            keyAgreement2 = new Pace_ECDH_SECP256_CustomGenerator();
            ownNonce = PaceHelper.CryptoGenerateRandomData(4);
            state = PaceState.NO_RANDOM_SECRET;
        }

        /// <summary>
        /// Allocates the summed length, then copies each part at a running offset. Example: parts
        /// of 3, 4 and 2 bytes are copied at offsets 0, 3 and 7 into a 9-byte array. A null part
        /// throws in Sum.
        /// </summary>
        private byte[] Concatenate(byte[][] parts)
        {
            byte[] combinedData;
            int insertOffset;
            int i;
            combinedData = new byte[parts.Sum((y) => y.Length)];
            insertOffset = 0;
            i = 0;
            while (i < parts.Length)
            {
                Array.Copy(parts[i], 0, combinedData, insertOffset, parts[i].Length);
                insertOffset = insertOffset + parts[i].Length;
                i = i + 1;
            }
            return combinedData;
        }

        /// <summary>
        /// Called from every step's catch block; afterwards state is FAILED, so every later step's
        /// state check throws.
        /// </summary>
        public void WipeSecrets()
        {
            keyAgreement1.WipeSecrets();
            keyAgreement2.WipeSecrets();
            PaceHelper.SetToZero(sessionKey);
            PaceHelper.SetToZero(macKey);
            PaceHelper.SetToZero(randomSecret);
            PaceHelper.SetToZero(sharedSecret);
            PaceHelper.SetToZero(passwordBytes);
            // Nulling after zeroing makes later Password and PasswordBytes reads throw instead of
            // returning zeros.
            passwordBytes = null;
            PaceHelper.SetToZero(ownNonce);
            PaceHelper.SetToZero(otherNonce);
            PaceHelper.SetToZero(ownAad);
            PaceHelper.SetToZero(otherAad);
        }

        /// <summary>
        /// Receiver side of Step1; returns the encrypted random secret to send to the sender, who
        /// passes it to Step1_DecryptRandomSecret.
        /// </summary>
        public byte[] Step1_GenerateEncryptedRandomSecret()
        {
            byte[] passwordKey;
            byte[] ownKeyToSenderEncryptedRandomSecret;
            try
            {
                if (state != PaceState.NO_RANDOM_SECRET)
                    throw new Exception("Encrypted random secret can only be generated at the start of the PACE handshake");
                if (!isReceiver)
                    throw new Exception("Encrypted random secret can only be generated by the receiver when using a shared key instead of a password");
                if (passwordBytes == null || passwordBytes.Length == 0)
                    throw new Exception("Empty passwords are not allowed - use null instead if you do not want password encryption");
                randomSecret = PaceHelper.CryptoGenerateRandomData(keyLength);
                passwordKey = PaceHelper.KeyDerivationFunctionSession(passwordBytes, passwordKeyCounter, keyLength);
                // The random secret is exactly one 16-byte AES block, so ECB here encrypts a
                // single block.
                ownKeyToSenderEncryptedRandomSecret = PaceHelper.CryptoEncryptAES128_ECB(passwordKey, randomSecret);
                state = PaceState.RANDOM_SECRET_ESTABLISHED;
            }
            catch (Exception)
            {
                WipeSecrets();
                state = PaceState.FAILED;
                throw;
            }
            return ownKeyToSenderEncryptedRandomSecret;
        }

        /// <summary>
        /// Sender side of Step1, the counterpart of Step1_GenerateEncryptedRandomSecret; nothing
        /// here checks whether the password matched, since any 16-byte block decrypts.
        /// </summary>
        public byte[] Step1_DecryptRandomSecret(byte[] encryptedRandomSecret)
        {
            byte[] passwordKey;
            byte[] decryptedRandomSecret;
            try
            {
                if (state != PaceState.NO_RANDOM_SECRET)
                    throw new Exception("Encrypted random secret can only be decrypted at the start of the PACE handshake");
                if (isReceiver)
                    throw new Exception("Encrypted random secret can only be decrypted by the sender when using a shared key instead of a password");
                if (passwordBytes == null || passwordBytes.Length == 0)
                    throw new Exception("Empty passwords are not allowed");
                // Exactly one AES block, matching the 16-byte output of the receiver's encryption.
                if (encryptedRandomSecret == null || encryptedRandomSecret.Length != 16)
                    throw new Exception("Need to supply 16 bytes of encrypted random secret");
                passwordKey = PaceHelper.KeyDerivationFunctionSession(passwordBytes, passwordKeyCounter, keyLength);
                randomSecret = PaceHelper.CryptoDecryptAES128_ECB(passwordKey, encryptedRandomSecret);
                state = PaceState.RANDOM_SECRET_ESTABLISHED;
                // Returns a copy so the caller cannot modify the stored secret.
                decryptedRandomSecret = (byte[])randomSecret.Clone();
            }
            catch (Exception)
            {
                state = PaceState.FAILED;
                WipeSecrets();
                throw;
            }
            return decryptedRandomSecret;
        }

        /// <summary>
        /// Creates the first key pair; the returned public key goes to the peer's Step3.
        /// </summary>
        public byte[] Step2_GeneratePublicKey1()
        {
            byte[] ownPublicKey1;
            try
            {
                if (state != PaceState.RANDOM_SECRET_ESTABLISHED)
                    throw new Exception("Public Key 1 can only be generated after the random secret is established");
                keyAgreement1.GenerateKeyPair();
                state = PaceState.PUBLIC_KEY1_GENERATED;
                ownPublicKey1 = keyAgreement1.OwnPublicKeyEncoded;
            }
            catch (Exception)
            {
                state = PaceState.FAILED;
                WipeSecrets();
                throw;
            }
            return ownPublicKey1;
        }

        public byte[] Step3_GeneratePublicKey2(byte[] otherPublicKey1)
        {
            byte[] ownPublicKey2;
            try
            {
                if (state != PaceState.PUBLIC_KEY1_GENERATED)
                    throw new Exception("Public Key 2 can only be generated after the secret point has been shared and custom generator established");
                // The first shared point must exist before the mapping, which takes it together
                // with the random secret.
                keyAgreement1.ComputeSharedSecret(otherPublicKey1);
                keyAgreement2.DoGenericMapping(randomSecret, keyAgreement1.SharedSecretPoint);
                // Key pair generation comes after the mapping, so the second pair is made only
                // once the mapping inputs are in place.
                keyAgreement2.GenerateKeyPair();
                state = PaceState.PUBLIC_KEY2_GENERATED;
                ownPublicKey2 = keyAgreement2.OwnPublicKeyEncoded;
            }
            catch (Exception)
            {
                state = PaceState.FAILED;
                WipeSecrets();
                throw;
            }
            return ownPublicKey2;
        }

        /// <summary>
        /// Produces the confirmation this side sends; the peer checks it in its own Step5 against a
        /// MAC over its own PK2, nonce and AAD.
        /// </summary>
        public byte[] Step4_CalculateConfirmation(byte[] otherPublicKey2)
        {
            byte[] ownConfirmation;
            byte[] combinedDataToConfirm;
            try
            {
                if (state != PaceState.PUBLIC_KEY2_GENERATED)
                    throw new Exception("Confirmation can only calculated after public key 2 and other public key 2 are established");
                // The peer's nonce is part of the MAC input, so OtherNonce must be set before this
                // step.
                if (otherNonce == null)
                    throw new Exception("Other peer's confirmation can only be generated after the other peer's nonce is established");
                keyAgreement2.ComputeSharedSecret(otherPublicKey2);
                sharedSecret = keyAgreement2.SharedSecretAsBytes;
                macKey = PaceHelper.KeyDerivationFunctionSession(sharedSecret, macKeyCounter, keyLength);
                // Input is peer PK2, then peer nonce, then peer AAD when present. The order must
                // match the peer's Step5 input of own PK2, own nonce and own AAD.
                if (otherAad != null)
                    combinedDataToConfirm = Concatenate(new byte[][] { otherPublicKey2, otherNonce, otherAad });
                else
                    combinedDataToConfirm = Concatenate(new byte[][] { otherPublicKey2, otherNonce });
                ownConfirmation = PaceHelper.CryptoMACAES128(macKey, combinedDataToConfirm);
                state = PaceState.CMAC_GENERATED;
            }
            catch (Exception)
            {
                state = PaceState.FAILED;
                WipeSecrets();
                throw;
            }
            return ownConfirmation;
        }

        /// <summary>
        /// Verifies the peer's confirmation by recomputing it locally. Only on a match does it
        /// derive the session key and nonce and enter AUTHENTICATED.
        /// </summary>
        public CryptoAES128KeyAndNonce Step5_AuthenticateAndDeriveEncryptionKey(byte[] otherConfirmation)
        {
            byte[] deviatingRemoteConfirmation;
            bool authenticationOk;
            try
            {
                if (state != PaceState.CMAC_GENERATED)
                    throw new Exception("Other confirmation can only be calculated and authenticated after random  secret is established");
                // A null confirmation throws NullReferenceException here, which the catch also
                // turns into FAILED.
                if (otherConfirmation.Length != keyLength)
                    throw new Exception("Authentication requires " + keyLength + " bytes of other confirmation");
                otherNonce = (byte[])otherNonce.Clone(); 
                // Rebuilds what the peer's Step4 computed: this side's PK2, own nonce and own AAD,
                // MACed with the same key.
                if (ownAad != null)
                    deviatingRemoteConfirmation = Concatenate(new byte[][] { keyAgreement2.OwnPublicKeyEncoded, ownNonce, ownAad });
                else
                    deviatingRemoteConfirmation = Concatenate(new byte[][] { keyAgreement2.OwnPublicKeyEncoded, ownNonce });
                deviatingRemoteConfirmation = PaceHelper.CryptoMACAES128(macKey, deviatingRemoteConfirmation);
                authenticationOk = Enumerable.SequenceEqual(otherConfirmation, deviatingRemoteConfirmation);
                if (!authenticationOk)
                    throw new Exception("Remote confirmation does not match expeced value.");
                // Derived from the same shared secret as the MAC key but with counter 1, so the
                // two keys differ.
                sessionKey = PaceHelper.KeyDerivationFunctionSession(sharedSecret, encryptionKeyCounter, keyLength);
                sessionNonce = new byte[ownNonce.Length + otherNonce.Length];
                // Both sides put the receiver's nonce first. Example: receiver nonce R1..R4 and
                // sender nonce S1..S4 give R1..R4 S1..S4 on both sides.
                if (isReceiver)
                {
                    ownNonce.CopyTo(sessionNonce, 0);
                    otherNonce.CopyTo(sessionNonce, ownNonce.Length);
                }
                else
                {
                    otherNonce.CopyTo(sessionNonce, 0);
                    ownNonce.CopyTo(sessionNonce, otherNonce.Length);
                }
                state = PaceState.AUTHENTICATED;
            }
            catch (Exception)
            {
                state = PaceState.FAILED;
                WipeSecrets();
                throw;
            }
            return new CryptoAES128KeyAndNonce(sessionKey, sessionNonce);
        }
    }
}
