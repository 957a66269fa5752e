/*
 * Receives dispatched messages through one generic callback, typed by message.
 */
namespace HMI.Core
{
    public interface IMessageSubscriber
    {
        void OnMessageReceived<T>(T message) where T : IMessage;
    }
}
