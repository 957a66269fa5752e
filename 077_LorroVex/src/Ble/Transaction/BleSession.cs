using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.LowLevel;
using LorroVex.Transaction.Messages;

namespace Ble.Transaction
{
    /// <summary>
    /// Holds the state of one request/response exchange with a device. The flags and retry count
    /// are plain fields with no locking, so callers must not update them from several threads at
    /// once.
    /// </summary>
    internal class BleSession
    {
        #region Private Fields

        private const int
            MaxRetryCount = 3; // This is how many times we retry re-transmits.

        private IKBleResponse response; // Response received from Bluetooth Device
        private readonly IKBleDevice device; // Device we are connecting to
        private readonly IKBleRequest request; // Request we send to device
        private readonly OwnedTimer responseTimer;
        private bool isRequestSent;
        private bool isResponseReceived;
        private bool isListening;
        private readonly ResponseAvailableEventHandler responseAvailableHandler;
        private int retryCount;

        #endregion

        #region Public Properties

        public IKBleDevice Device => device;

        /// <summary>
        /// The request sent to the device
        /// </summary>
        public IKBleRequest Request => request;

        /// <summary>
        /// Storing a reply also clears IsListening and IsRequestSent, but it never sets
        /// IsResponseReceived. Callers have to set that flag themselves. A null value is stored as
        /// is and clears the flags in the same way.
        /// </summary>
        public IKBleResponse Response
        {
            get => response;
            set
            {
                response = value;
                IsListening = false;
                IsRequestSent = false;
            }
        }

        /// <summary>
        /// The timer that will take care of re-transmits
        /// </summary>
        public OwnedTimer ResponseTimer => responseTimer;

        public bool IsRequestSent
        {
            get => isRequestSent;
            set => isRequestSent = value;
        }

        public bool IsResponseReceived
        {
            get => isResponseReceived;
            set => isResponseReceived = value;
        }

        public bool IsListening
        {
            get => isListening;
            set => isListening = value;
        }

        public ResponseAvailableEventHandler ResponseAvailableHandler => responseAvailableHandler;

        public int RetryCount
        {
            get => retryCount;
            private set => retryCount = value;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Starts a new transaction with the specified device
        /// </summary>
        /// <param name="device">The device you want to talk with</param>
        /// <param name="request">The question/command you want to send</param>
        /// <param name="responseAvailableDelegate">The method that should be called when a device has responded</param>
        public BleSession(IKBleDevice device,
            IKBleRequest request,
            ResponseAvailableEventHandler responseAvailableDelegate)
        {
            this.device = device;

            // AutoReset is false, so the timer fires once per start and must be restarted for each
            // retransmit. Passing this lets the elapsed handler find the session that owns it.
            responseTimer = new OwnedTimer(this) { AutoReset = false };

            // The session starts with all retries available. Each StartRetry lowers the count by
            // one from 3.
            RetryCount = MaxRetryCount;

            responseAvailableHandler = responseAvailableDelegate;

            this.request = request;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Starts listening again and uses up one retry
        /// </summary>
        internal void StartRetry()
        {
            IsListening = true;

            RetryCount = RetryCount - 1;
        }

        #endregion
    }
}
