// Stand-in written from its callers: the outcome of a service operation (success, failure or
// cancellation), with an optional status text and, in the generic form, a result value.
namespace HMI.Core.Utils
{
    using HMI.Core.DeviceAccess;
    using TextResources;

    /// <summary>
    /// Outcome holder whose state flags are all computed from Status on each read, so changing
    /// Status after construction changes IsSuccess, IsCancelled and IsFailed with it. StatusText is
    /// carried alongside and is set only by the text overload of Failure.
    /// </summary>
    public class OperationResult
    {
        public OperationResult()
        {
        }

        public OperationResult(RequestStatus status)
        {
            Status = status;
        }

        public RequestStatus Status { get; set; }

        public ITextResource StatusText { get; set; }

        public bool IsSuccess => Status == RequestStatus.Success;

        public bool IsCancelled => Status == RequestStatus.Cancelled;

        /// <summary>
        /// Anything other than Success or Cancelled counts as failed, so any further RequestStatus
        /// value in Status reads as IsFailed and as IsFailedOrCanceled at once.
        /// </summary>
        public bool IsFailed => !IsSuccess && !IsCancelled;

        public bool IsFailedOrCanceled => !IsSuccess;

        public static OperationResult Success()
        {
            return new OperationResult(RequestStatus.Success);
        }

        public static OperationResult Failure()
        {
            return new OperationResult(RequestStatus.Failure);
        }

        public static OperationResult Failure(ITextResource statusText)
        {
            return new OperationResult(RequestStatus.Failure) { StatusText = statusText };
        }

        public static OperationResult Canceled()
        {
            return new OperationResult(RequestStatus.Cancelled);
        }

        /// <summary>
        /// The generic factories return OperationResult&lt;T&gt;, and none of them sets StatusText.
        /// </summary>
        public static OperationResult<T> Success<T>(T extendedStatus)
        {
            return new OperationResult<T>(RequestStatus.Success, extendedStatus);
        }

        /// <summary>
        /// Unlike the other generic factories this one takes no value: ExtendedStatus stays at
        /// default(T), for example null for a reference type or 0 for int.
        /// </summary>
        public static OperationResult<T> Failure<T>()
        {
            return new OperationResult<T>(RequestStatus.Failure, default(T));
        }

        public static OperationResult<T> Failure<T>(T extendedStatus)
        {
            return new OperationResult<T>(RequestStatus.Failure, extendedStatus);
        }

        public static OperationResult<T> Canceled<T>(T extendedStatus)
        {
            return new OperationResult<T>(RequestStatus.Cancelled, extendedStatus);
        }
    }

    public class OperationResult<T> : OperationResult
    {
        public OperationResult()
        {
        }

        public OperationResult(RequestStatus status)
            : base(status)
        {
        }

        public OperationResult(RequestStatus status, T extendedStatus)
            : base(status)
        {
            ExtendedStatus = extendedStatus;
        }

        public T ExtendedStatus { get; set; }

        /// <summary>
        /// Alias of ExtendedStatus with no storage of its own, so a value set through either
        /// property is read back through both.
        /// </summary>
        public T Value
        {
            get => ExtendedStatus;
            set => ExtendedStatus = value;
        }
    }
}
