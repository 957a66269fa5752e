using System.Collections.Generic;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Timers;

namespace HMI.Core
{
    /// <summary>
    /// The MessageDispatch distributes messages according to their type to a number of subscribers.
    /// </summary>
    /// <remarks>
    /// Message sending is performed by enqueueing a message. Messages are stored as long as they are not dequeued.
    /// The MessageDispatcher can store different types of messages.
    /// </remarks>
    public class MessageDispatcher : MarshalByRefObject, IMessageDispatcher
    {
        /// <summary>
        /// Every access to mContainers and to the lists inside a Container happens under this lock,
        /// including the timer callback, which runs on a pool thread.
        /// </summary>
        private object mSyncLock = new object();
        /// <summary>
        /// Holds one Container per message type. An entry exists only while it has subscribers or
        /// stored messages; each path that empties a Container also removes it.
        /// </summary>
        private Dictionary<Type, Container> mContainers = new Dictionary<Type, Container>();
        /// <summary>
        /// Fires once per second to discard stored messages whose timeout has passed, so expiry is
        /// accurate only to about one second.
        /// </summary>
        private System.Timers.Timer mTimer = new System.Timers.Timer(1000);

        /// <summary>
        /// Constructor.
        /// </summary>
        public MessageDispatcher()
        {
            this.mTimer.Elapsed += TimerExecute;
            this.mTimer.AutoReset = true;
            this.mTimer.Enabled = true;
        }

        #region IMessageDispatcher Implementation

        /// <summary>
        /// Add a message subscriber for a message subset defined by the MessageTypeFilter.
        /// </summary>
        /// <typeparam name="T">The type of the message.</typeparam>
        /// <param name="subscriber">The subscriber.</param>
        public void AddSubscriber<T>(IMessageSubscriber subscriber)
            where T : IMessage
        {
            lock (this.mSyncLock)
            {
                Container container;
                // Subscribing creates the Container on demand, so the type becomes known before
                // any message of it is sent.
                if (this.mContainers.TryGetValue(typeof(T), out container) == false)
                {
                    container = new Container();
                    this.mContainers.Add(typeof(T), container);
                }
                container.Subscribers.Add(subscriber);
            }
        }

        /// <summary>
        /// Remove a message subscriber.
        /// </summary>
        /// <typeparam name="T">The type of the message.</typeparam>
        /// <param name="subscriber">The subscriber.</param>
        public void RemoveSubscriber<T>(IMessageSubscriber subscriber)
            where T : IMessage
        {
            lock (this.mSyncLock)
            {
                Container container;
                if (this.mContainers.TryGetValue(typeof(T), out container))
                {
                    container.Subscribers.Remove(subscriber);
                    // Subscribers can be removed while messages are still stored, so the Container
                    // is dropped only when both lists are empty.
                    if (container.IsEmpty())
                    {
                        this.mContainers.Remove(typeof(T));
                    }
                }
            }
        }

        /// <summary>
        /// Sends the message to all listeners that match the message type asynchonously.
        /// </summary>
        /// <typeparam name="T">The message type.</typeparam>
        /// <param name="message">The message.</param>
        /// <param name="timeoutSeconds">The timeout. The message is removed if it is not dispatched within the timeoutSeconds.</param>
        /// <remarks>
        /// A message is sent by enqueueing it. The send call can be entered
        /// from any thread but the queing operation is performed on only one thread at a time.
        /// </remarks>
        public void EnqueueMessage<T>(T message, uint timeoutSeconds)
            where T : IMessage
        {
            // The expiry is taken from local time when the message is enqueued, and it is compared
            // with DateTime.Now in TimerExecute. A timeout of 0 lets the next timer tick discard
            // the message.
            var timeout = DateTime.Now;
            timeout = timeout.AddSeconds(timeoutSeconds);

            List<IMessageSubscriber> subscribers = null;

            lock (this.mSyncLock)
            {
                Container c = null;
                if (this.mContainers.TryGetValue(typeof(T), out c) == false)
                {
                    c = new Container();
                    this.mContainers.Add(typeof(T), c);
                }
                // A message is either stored or delivered, never both. Once any subscriber exists,
                // nothing is stored and later DequeueMessage calls return no copy of it.
                if (c.Subscribers.IsEmpty())
                {
                    // no subscribers, so the message is stored in the container
                    c.Messages.EnqueueMessage(new MessageEntry(message, timeout));
                }
                else
                {
                    // copy the list of listener to notify them not ina a lock
                    subscribers = c.Subscribers.GetSubscribers();
                }
            }
            // Delivery starts after the lock is released, so a subscriber that calls back into the
            // dispatcher cannot deadlock on mSyncLock.
            if (subscribers != null)
            {
                // forward message to listeners
                NotifySubscribers(message, subscribers);
            }
        }

        /// <summary>
        /// Returns a list of messages from the requested type.
        /// </summary>
        /// <typeparam name="T">The message type.</typeparam>
        /// <returns>A list of messages if there is some in the queue or an empty list if the queue is empty.</returns>
        public System.Collections.Generic.IEnumerable<T> DequeueMessage<T>()
            where T : IMessage
        {
            IEnumerable<T> messages = null;

            lock (this.mSyncLock)
            {
                Container c = null;
                if (this.mContainers.TryGetValue(typeof(T), out c))
                {
                    // the container exists
                    messages = c.Messages.DequeueAll<T>();
                    // Fetching is destructive: all stored messages of this type are handed out at
                    // once and removed, so a second caller gets an empty list.
                    c.Messages.Clear();
                    if (c.IsEmpty())
                    {
                        this.mContainers.Remove(typeof(T));
                    }
                }
            }
            // Callers always get a list, never null, even when the type has never been used.
            if (null == messages)
            {
                messages = new List<T>();
            }
            return messages;
        }

        /// <summary>
        /// Delegate for the asynchronous message dispatch.
        /// </summary>
        /// <typeparam name="T">The type of the message.</typeparam>
        /// <param name="message">The message.</param>
        /// <param name="subscribers">The list of messages subscribers.</param>
        private delegate void NotifySubscribersDelegate<T>(T message, List<IMessageSubscriber> subscribers)
            where T : IMessage;

        /// <summary>
        /// Notifies the subscribers of this messages.
        /// </summary>
        /// <typeparam name="T">The message type.</typeparam>
        /// <param name="message">The message.</param>
        /// <param name="subscribers">The subscribers.</param>
        private void NotifySubscribers<T>(T message, List<IMessageSubscriber> subscribers)
            where T : IMessage
        {
            var delegateMessageDistribution = new NotifySubscribersDelegate<T>(NotifySubscribersLoop<T>);
            // Delivery runs on another thread and the caller does not wait for it. The result is
            // never collected, so exceptions thrown by subscribers do not reach the sender.
            delegateMessageDistribution.BeginInvoke(message, subscribers, null, null);
        }

        /// <summary>
        /// Notifies the subscribers of this messages.
        /// </summary>
        /// <typeparam name="T">The message type.</typeparam>
        /// <param name="message">The message.</param>
        /// <param name="subscribers">The subscribers.</param>
        private void NotifySubscribersLoop<T>(T message, List<IMessageSubscriber> subscribers)
            where T : IMessage
        {
            foreach (var subscriber in subscribers)
            {
                // A null entry in the copied list is skipped instead of stopping delivery to the
                // remaining subscribers.
                subscriber?.OnMessageReceived(message);
            }
        }
        #endregion IMessageDispatcher Implementation

        /// <summary>
        /// Timeout processing.
        /// Throws away all outadet messages from all containers.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Event arguments.</param>
        private void TimerExecute(object sender, ElapsedEventArgs e)
        {
            // Keys are collected and removed after the loop because a Dictionary cannot be changed
            // while it is being enumerated.
            List<Type> typesToDelete = null;
            var now = DateTime.Now;

            lock (this.mSyncLock)
            {
                foreach (var entry in this.mContainers)
                {
                    // remove outdated messages
                    entry.Value.Messages.RemoveOutdatedMessages(message => message.Timeout < now);

                    if (entry.Value.IsEmpty())
                    {
                        // delete
                        if (typesToDelete == null)
                        {
                            typesToDelete = new List<Type>();
                        }
                        typesToDelete.Add(entry.Key);
                    }
                }

                if (typesToDelete != null)
                {
                    foreach (var typeKey in typesToDelete)
                    {
                        this.mContainers.Remove(typeKey);
                    }
                }
            }
        }

        /// <summary>
        /// Groups the pending messages and the subscribers of one message type.
        /// </summary>
        class Container : MarshalByRefObject
        {
            public SubscriberList Subscribers = new SubscriberList();
            public MessageList Messages = new MessageList();

            public bool IsEmpty()
            {
                return this.Messages.IsEmpty() && this.Subscribers.IsEmpty();
            }

            public override object InitializeLifetimeService()
            {
                // Returning null gives this remoting object a lease that never expires while the
                // dispatcher holds it. The same holds for the two list classes below.
                return null;
            }
        }
    }

    /// <summary>
    /// A stored message together with the absolute local time after which the timer discards it.
    /// </summary>
    struct MessageEntry
    {
        public IMessage Message { get; private set; }
        public DateTime Timeout { get; private set; }
        public MessageEntry(IMessage msg, DateTime timeout)
        {
            Message = msg;
            Timeout = timeout;
        }
    };

    class MessageList : MarshalByRefObject
    {
        private List<MessageEntry> mMessages = new List<MessageEntry>();

        public MessageList()
        {
        }

        public void EnqueueMessage(MessageEntry entry)
        {
            this.mMessages.Add(entry);
        }

        /// <summary>
        /// Copies the entries without removing them; the caller clears the list separately. Each
        /// entry is cast to T, so the list must hold only T messages.
        /// </summary>
        public IEnumerable<T> DequeueAll<T>()
            where T : IMessage
        {
            var messages = new List<T>(this.mMessages.Count);
            foreach(var entry in this.mMessages)
            {
                messages.Add((T)entry.Message);
            }
            return messages;
        }

        /// <summary>
        /// Returns how many entries were removed, so callers can tell whether any messages expired.
        /// </summary>
        public int RemoveOutdatedMessages(Predicate<MessageEntry> match)
        {
            return this.mMessages.RemoveAll(match);
        }

        public void Clear()
        {
            this.mMessages.Clear();
        }

        public bool IsEmpty()
        {
            return this.mMessages.Count == 0;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    class SubscriberList : MarshalByRefObject
    {
        public List<IMessageSubscriber> Subscribers = new List<IMessageSubscriber>();

        public SubscriberList()
        {
        }

        public void Add(IMessageSubscriber subscriber)
        {
            this.Subscribers.Add(subscriber);
        }

        public void Remove(IMessageSubscriber subscriber)
        {
            this.Subscribers.Remove(subscriber);
        }

        public List<IMessageSubscriber> GetSubscribers()
        {
            // Returns a copy, so subscribers added or removed during delivery do not affect the
            // loop that is running.
            return new System.Collections.Generic.List<IMessageSubscriber>(this.Subscribers);
        }

        public bool IsEmpty()
        {
            return this.Subscribers.Count == 0;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
