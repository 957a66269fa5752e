namespace HMI.Base
{
    /// <summary>
    /// Three-way result of an operation: success, failure or cancellation.
    /// </summary>
    public enum OperationStatus
    {
        Success,
        Failure,
        Cancelled
    }
}
