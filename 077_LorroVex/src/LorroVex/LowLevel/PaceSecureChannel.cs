/*
 * Runs a PACE AES-128 key exchange over the connection's transport, then encrypts and decrypts
 * payloads with the derived key. Every incoming handshake message enters through
 * CompleteCustomHandshakingPhase, which routes it using HandshakeState and the private step field.
 * The expected order is the peer's supported cipher list, its encrypted random secret, its first
 * public key, its second public key with a nonce, and finally a confirmation CMAC. Each handler
 * parses a protobuf BluetoothMessage, runs the keyEstablishment steps in their numbered order,
 * advances step and sends a reply. The cipher exists only after authentication succeeds.
 */
using System;
using System.Runtime.CompilerServices;
using BLESecLib;
using Google.Protobuf;
using LorroVex.Application;

namespace LorroVex.LowLevel
{
    internal class PaceSecureChannel : SecureChannelBase
    {
        /// <summary>
        /// Names the peer message expected next once negotiation has begun. Each handler sets it
        /// before sending its reply, so the answer to that reply reaches the matching handler.
        /// </summary>
        private HandshakeStep step;
        private readonly PaceKeyEstablishment keyEstablishment;
        /// <summary>
        /// Stays null until HandleConfirmation authenticates the peer. Encrypt and Decrypt test it,
        /// so both throw before the key exists.
        /// </summary>
        private CryptoAES128 cipher;

        public PaceSecureChannel(DeviceConnection connection) : base(connection)
        {
            keyEstablishment = new PaceKeyEstablishment(false);
            // A null BlePassword becomes an empty string, so the key establishment always gets a
            // non-null password.
            keyEstablishment.Password = connection.BlePassword ?? string.Empty;
        }

        public override byte[] Encrypt(byte[] data)
        {
            if (cipher == null)
            {
                throw new Exception(ResourceStrings.GetLocalizedString(32269) + Transport.Tag + ResourceStrings.GetLocalizedString(32277));
            }

            return cipher.Encrypt(data);
        }

        public override byte[] Decrypt(byte[] data)
        {
            if (cipher == null)
            {
                throw new Exception(ResourceStrings.GetLocalizedString(32241) + Transport.Tag + ResourceStrings.GetLocalizedString(32249));
            }

            return cipher.Decrypt(data);
        }

        protected override void CompleteCustomHandshakingPhase(byte[] data)
        {
            // The default HandshakeState means negotiation has not started, so the message is read
            // as the supported cipher list. Until then, step is ignored.
            if (HandshakeState == default(HandshakeState2))
            {
                HandleSupportedCipherMethods(data);
                return;
            }

            switch (step)
            {
                case HandshakeStep.AwaitingRandomSecret:
                    HandleEncryptedRandomSecret(data);
                    return;
                case HandshakeStep.AwaitingPublicKey1:
                    HandlePublicKey1(data);
                    return;
                case HandshakeStep.AwaitingPublicKey2:
                    HandlePublicKey2(data);
                    return;
                case HandshakeStep.AwaitingConfirmation:
                    HandleConfirmation(data);
                    return;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void HandleSupportedCipherMethods(byte[] data)
        {
            var message = LorroVex.Transaction.Messages.BluetoothMessage.Parser.ParseFrom(data);

            var supportedCipherMethods = message.Security.SupportedCipherMethods.CipherMethod;

            LogInfo(ResourceStrings.GetLocalizedString(32165), ResourceStrings.GetLocalizedString(32138));

            // If PaceAes128 is not offered, the method returns without replying or changing
            // HandshakeState. The next message is then read as a cipher list again.
            if (!supportedCipherMethods.Contains(LorroVex.Transaction.Messages.CipherMethod.PaceAes128))
            {
                LogInfo(ResourceStrings.GetLocalizedString(32153), ResourceStrings.GetLocalizedString(32138));
                return;
            }

            // State advances before the reply is sent, so the peer's answer is routed to
            // HandleEncryptedRandomSecret.
            step = HandshakeStep.AwaitingRandomSecret;
            HandshakeState = HandshakeState2.Negotiating;

            var ownAad = new LorroVex.Transaction.Messages.BluetoothMessage
            {
                Security = new LorroVex.Transaction.Messages.SecurityMessage
                {
                    SelectCipherMethod = new LorroVex.Transaction.Messages.SelectCipherMethod
                    {
                        CipherMethod = LorroVex.Transaction.Messages.CipherMethod.PaceAes128
                    }
                }
            }.ToByteArray();

            // The exact bytes this side sends and the raw bytes it received are both handed to the
            // key establishment. The same ownAad array is sent below, so what is sent and what is
            // recorded stay identical.
            keyEstablishment.OwnAAD = ownAad;
            keyEstablishment.OtherAAD = data;

            LogInfo(ResourceStrings.GetLocalizedString(32054), ResourceStrings.GetLocalizedString(32138));

            Transport.SendMessage(ownAad, false, 0u);
        }

        private void HandleEncryptedRandomSecret(byte[] data)
        {
            // Mode switches to Encrypted before parsing. If parsing or Step1 throws, Mode stays
            // Encrypted and step stays AwaitingRandomSecret.
            Mode = EncryptionLevel.Encrypted;
            var message = LorroVex.Transaction.Messages.BluetoothMessage.Parser.ParseFrom(data);
            var encryptedRandomSecret = message.Security.PaceAES128EncryptedRandomSecret.EncryptedRandomSecret.ToByteArray();

            LogInfo(ResourceStrings.GetLocalizedString(32023), ResourceStrings.GetLocalizedString(31940));
            // Step1 must run before Step2; the handlers call the numbered steps strictly in
            // sequence across the exchange.
            keyEstablishment.Step1_DecryptRandomSecret(encryptedRandomSecret);
            var publicKey1 = keyEstablishment.Step2_GeneratePublicKey1();
            step = HandshakeStep.AwaitingPublicKey1;

            var response = new LorroVex.Transaction.Messages.BluetoothMessage
            {
                Security = new LorroVex.Transaction.Messages.SecurityMessage
                {
                    PaceAES128PublicKey1 = new LorroVex.Transaction.Messages.PaceAES128PublicKey1
                    {
                        PublicKey = ByteString.CopyFrom(publicKey1)
                    }
                }
            };
            LogInfo(ResourceStrings.GetLocalizedString(31965), ResourceStrings.GetLocalizedString(31940));
            Transport.SendMessage(response.ToByteArray(), false, 0u);
        }

        private void HandlePublicKey1(byte[] data)
        {
            var message = LorroVex.Transaction.Messages.BluetoothMessage.Parser.ParseFrom(data);
            var otherPublicKey = message.Security.PaceAES128PublicKey1.PublicKey;

            var otherPublicKeyBytes = otherPublicKey.ToByteArray();

            LogInfo(ResourceStrings.GetLocalizedString(31928), ResourceStrings.GetLocalizedString(31842));
            var publicKey2 = keyEstablishment.Step3_GeneratePublicKey2(otherPublicKeyBytes);
            // The own nonce is read only after Step3 has run, and it is sent alongside publicKey2
            // in one message.
            var ownNonce = keyEstablishment.OwnNonce;
            step = HandshakeStep.AwaitingPublicKey2;
            var response = new LorroVex.Transaction.Messages.BluetoothMessage
            {
                Security = new LorroVex.Transaction.Messages.SecurityMessage
                {
                    PaceAES128PublicKey2 = new LorroVex.Transaction.Messages.PaceAES128PublicKey2
                    {
                        PublicKey = ByteString.CopyFrom(publicKey2),
                        Nonce = ByteString.CopyFrom(ownNonce)
                    }
                }
            };
            LogInfo(ResourceStrings.GetLocalizedString(31867), ResourceStrings.GetLocalizedString(31842));
            Transport.SendMessage(response.ToByteArray(), false, 0u);
        }

        private void HandlePublicKey2(byte[] data)
        {
            var message = LorroVex.Transaction.Messages.BluetoothMessage.Parser.ParseFrom(data);
            var otherPublicKey = message.Security.PaceAES128PublicKey2.PublicKey;
            var otherNonce = message.Security.PaceAES128PublicKey2.Nonce;

            var otherPublicKeyBytes = otherPublicKey.ToByteArray();

            var otherNonceBytes = otherNonce.ToByteArray();
            LogInfo(ResourceStrings.GetLocalizedString(31782), ResourceStrings.GetLocalizedString(31744));
            // The peer's nonce must be stored before Step4, which computes the confirmation CMAC
            // from the peer's second public key.
            keyEstablishment.OtherNonce = otherNonceBytes;
            var confirmation = keyEstablishment.Step4_CalculateConfirmation(otherPublicKeyBytes);
            step = HandshakeStep.AwaitingConfirmation;
            var response = new LorroVex.Transaction.Messages.BluetoothMessage
            {
                Security = new LorroVex.Transaction.Messages.SecurityMessage
                {
                    PaceAES128Confirmation = new LorroVex.Transaction.Messages.PaceAES128Confirmation
                    {
                        Cmac = ByteString.CopyFrom(confirmation)
                    }
                }
            };
            LogInfo(ResourceStrings.GetLocalizedString(31773), ResourceStrings.GetLocalizedString(31744));
            Transport.SendMessage(response.ToByteArray(), false, 0u);
        }

        private void HandleConfirmation(byte[] data)
        {
            var message = LorroVex.Transaction.Messages.BluetoothMessage.Parser.ParseFrom(data);
            var cmac = message.Security.PaceAES128Confirmation.Cmac.ToByteArray();
            LogInfo(ResourceStrings.GetLocalizedString(31686), ResourceStrings.GetLocalizedString(31662));
            // Step5 checks the peer's CMAC and returns key material. That material is used only
            // when IsAuthenticated is true afterwards.
            var keyAndNonce = keyEstablishment.Step5_AuthenticateAndDeriveEncryptionKey(cmac);

            if (keyEstablishment.IsAuthenticated)
            {
                // Creating the cipher here is what lets Encrypt and Decrypt work from now on.
                cipher = new CryptoAES128(keyAndNonce, true);
                HandshakeState = HandshakeState2.Completed;
                Mode = EncryptionLevel.Authenticated;
                LogInfo(ResourceStrings.GetLocalizedString(31616), ResourceStrings.GetLocalizedString(31662));
            }
            else
            {
                // After failed authentication the state drops to Waiting, Mode drops to Unset and
                // cipher stays null. Step is left at AwaitingConfirmation.
                HandshakeState = HandshakeState2.Waiting;
                Mode = EncryptionLevel.Unset;
                LogInfo(ResourceStrings.GetLocalizedString(31592), ResourceStrings.GetLocalizedString(31662));
            }
        }

        /// <summary>
        /// CallerMemberName fills caller with the calling method's name, so each entry is tagged
        /// with this type and the handler that logged it.
        /// </summary>
        internal void LogInfo(string message, [CallerMemberName] string caller = null)
        {
            Transport.LogInfo(LorroVexMessageSource.Ble, message, GetType(), caller);
        }

        internal void LogError(string message, Exception exception = null, [CallerMemberName] string caller = null)
        {
            Transport.LogError(LorroVexMessageSource.Ble, message, exception, GetType(), caller);
        }

        /// <summary>
        /// The order follows the message sequence. AwaitingRandomSecret is the enum default, so
        /// step holds it before negotiation begins.
        /// </summary>
        private enum HandshakeStep
        {
            AwaitingRandomSecret,
            AwaitingPublicKey1,
            AwaitingPublicKey2,
            AwaitingConfirmation
        }
    }
}
