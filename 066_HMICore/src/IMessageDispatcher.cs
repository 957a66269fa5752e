/*
 * Typed message hub: subscribers register and unregister per message type, messages are enqueued
 * with a timeout in seconds and dequeued by type.
 */
using System.Collections.Generic;

namespace HMI.Core
{
    public interface IMessageDispatcher
    {
        void AddSubscriber<T>(IMessageSubscriber subscriber) where T : IMessage;

        void RemoveSubscriber<T>(IMessageSubscriber subscriber) where T : IMessage;

        void EnqueueMessage<T>(T message, uint timeoutSeconds) where T : IMessage;

        IEnumerable<T> DequeueMessage<T>() where T : IMessage;
    }
}
