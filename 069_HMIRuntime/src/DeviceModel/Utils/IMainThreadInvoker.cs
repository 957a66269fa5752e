namespace HMI.Runtime.DeviceModel.Utils;

/// <summary>
/// Defines a contract for invoking actions on the main thread, which is necessary for updating UI components in a thread-safe manner. The IMainThreadInvoker interface provides methods to invoke actions asynchronously and to queue actions for execution on the main thread.
/// </summary>
public interface IMainThreadInvoker
{
    /// <summary>
    /// The returned task completes once the action has run on the main thread.
    /// </summary>
    Task InvokeAsync(Action action);

    /// <summary>
    /// Queues the action on the main thread and returns without waiting for it.
    /// </summary>
    void BeginInvokeOnMainThread(Action action);

}
