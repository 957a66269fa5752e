/*
 * Abstract base for an encrypted channel over a device connection. Handshake messages are queued
 * through EnqueueMessage, then CompleteHandshakingPhase feeds them one at a time to the subclass's
 * CompleteCustomHandshakingPhase, which advances the shared handshake state. Subclasses also
 * supply Encrypt and Decrypt and may raise Mode.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace LorroVex.LowLevel
{
    internal abstract class SecureChannelBase
    {
        #region Members
        protected const int HandshakeTimeoutMs = 15000;

        private readonly DeviceConnection _transport;
        /// <summary>
        /// The concurrent queue lets EnqueueMessage and the handshake loop run on different
        /// threads.
        /// </summary>
        private readonly ConcurrentQueue<byte[]> _pendingMessages;
        private HandshakeState2 _handshakeState;
        private EncryptionLevel _mode;
        #endregion

        protected DeviceConnection Transport => _transport;

        protected ConcurrentQueue<byte[]> PendingMessages => _pendingMessages;

        protected HandshakeState2 HandshakeState
        {
            get => _handshakeState;
            set => _handshakeState = value;
        }

        public EncryptionLevel Mode
        {
            get => _mode;
            protected set => _mode = value;
        }

        internal SecureChannelBase(DeviceConnection transport)
        {
            _pendingMessages = new ConcurrentQueue<byte[]>();
            _transport = transport;
            HandshakeState = HandshakeState2.Initial;
            // Starts at Unencrypted rather than Unset; only subclasses can change it through the
            // protected setter.
            Mode = EncryptionLevel.Unencrypted;
        }

        public abstract byte[] Encrypt(byte[] data);

        public abstract byte[] Decrypt(byte[] data);

        protected abstract void CompleteCustomHandshakingPhase(byte[] message);

        public void EnqueueMessage(byte[] message)
        {
            PendingMessages.Enqueue(message);
        }

        /// <summary>
        /// Polls for up to HandshakeTimeoutMs, about 300 rounds of 50 ms, handing at most one
        /// queued message per round to the subclass. Returns true only when the state reaches
        /// Waiting; on Completed, timeout or any exception it returns false.
        /// </summary>
        public virtual bool CompleteHandshakingPhase()
        {
            try
            {
                DateTime now = DateTime.Now;
                DateTime maxWaitTime = now.AddMilliseconds(HandshakeTimeoutMs);

                while (DateTime.Now < maxWaitTime && HandshakeState != HandshakeState2.Waiting)
                {
                    if (HandshakeState == HandshakeState2.Completed)
                        break;

                    Thread.Sleep(50);

                    // Dequeuing after the sleep means each message waits at least 50 ms and a
                    // burst is handled one per round.
                    if (PendingMessages.TryDequeue(out byte[] message))
                        CompleteCustomHandshakingPhase(message);
                }

                if (HandshakeState == HandshakeState2.Waiting)
                    return true;

                // Every non-Waiting exit, timeout included, leaves the state Completed.
                HandshakeState = HandshakeState2.Completed;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region Enums
        protected enum HandshakeState2
        {
            Initial,
            Negotiating,
            Waiting,
            Completed
        }

        public enum EncryptionLevel
        {
            Unset,
            Unencrypted,
            Encrypted,
            Authenticated
        }
        #endregion

    }
}
