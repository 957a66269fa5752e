// Stand-in for the Prism.Events package, which the package registry does not serve: a small working
// event aggregator with the members this code base calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace Prism.Events
{
    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
        BackgroundThread
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();
        private readonly SynchronizationContext syncContext = SynchronizationContext.Current;

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (events)
            {
                if (!events.TryGetValue(typeof(TEventType), out var existing))
                {
                    var newEvent = new TEventType();
                    newEvent.SynchronizationContext = syncContext;
                    events[typeof(TEventType)] = newEvent;
                    return newEvent;
                }
                return (TEventType)existing;
            }
        }
    }

    public sealed class SubscriptionToken : IEquatable<SubscriptionToken>, IDisposable
    {
        private readonly Guid token = Guid.NewGuid();
        private Action<SubscriptionToken> unsubscribeAction;

        public SubscriptionToken(Action<SubscriptionToken> unsubscribeAction)
        {
            this.unsubscribeAction = unsubscribeAction;
        }

        public bool Equals(SubscriptionToken other)
        {
            return other != null && token.Equals(other.token);
        }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj) || Equals(obj as SubscriptionToken);
        }

        public override int GetHashCode()
        {
            return token.GetHashCode();
        }

        public void Dispose()
        {
            var action = unsubscribeAction;
            unsubscribeAction = null;
            action?.Invoke(this);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds a delegate strongly (keepAlive) or only its target weakly, as Prism does.
    /// </summary>
    internal sealed class DelegateReference
    {
        private readonly Delegate strong;
        private readonly WeakReference weakTarget;
        private readonly MethodInfo method;
        private readonly Type delegateType;

        public DelegateReference(Delegate @delegate, bool keepReferenceAlive)
        {
            if (@delegate == null) throw new ArgumentNullException(nameof(@delegate));
            if (keepReferenceAlive || @delegate.Target == null)
            {
                strong = @delegate;
            }
            else
            {
                weakTarget = new WeakReference(@delegate.Target);
                method = @delegate.GetMethodInfo();
                delegateType = @delegate.GetType();
            }
        }

        public Delegate Target
        {
            get
            {
                if (strong != null) return strong;
                var target = weakTarget.Target;
                return target == null ? null : method.CreateDelegate(delegateType, target);
            }
        }

        public bool TargetEquals(Delegate other)
        {
            if (strong != null) return strong.Equals(other);
            return other != null && ReferenceEquals(weakTarget.Target, other.Target) && method.Equals(other.GetMethodInfo());
        }
    }

    internal sealed class EventSubscription
    {
        private readonly DelegateReference action;
        private readonly DelegateReference filter;

        public EventSubscription(Delegate action, Delegate filter, ThreadOption threadOption, bool keepAlive)
        {
            this.action = new DelegateReference(action, keepAlive);
            this.filter = filter == null ? null : new DelegateReference(filter, keepAlive);
            ThreadOption = threadOption;
        }

        public SubscriptionToken Token { get; set; }

        public ThreadOption ThreadOption { get; }

        public bool Matches(Delegate other)
        {
            return action.TargetEquals(other);
        }

        /// <summary>
        /// Null when the weakly held subscriber is gone; otherwise the call to run for the payload,
        /// which does nothing when the filter rejects it.
        /// </summary>
        public Action<object[]> GetExecutionStrategy()
        {
            var a = action.Target;
            if (a == null) return null;
            Delegate f = null;
            if (filter != null)
            {
                f = filter.Target;
                if (f == null) return null;
            }
            return args =>
            {
                if (f != null && !(bool)Invoke(f, args)) return;
                Invoke(a, args);
            };
        }

        private static object Invoke(Delegate d, object[] args)
        {
            try
            {
                return d.DynamicInvoke(args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    public abstract class EventBase
    {
        private readonly List<EventSubscription> subscriptions = new List<EventSubscription>();

        public SynchronizationContext SynchronizationContext { get; set; }

        internal SubscriptionToken InternalSubscribe(Delegate action, Delegate filter, ThreadOption threadOption, bool keepAlive)
        {
            if (threadOption == ThreadOption.UIThread && SynchronizationContext == null)
            {
                throw new InvalidOperationException("To use the UIThread option for subscribing, the EventAggregator must be constructed on the UI thread.");
            }
            var subscription = new EventSubscription(action, filter, threadOption, keepAlive);
            subscription.Token = new SubscriptionToken(Unsubscribe);
            lock (subscriptions)
            {
                subscriptions.Add(subscription);
            }
            return subscription.Token;
        }

        protected virtual void InternalPublish(params object[] arguments)
        {
            var strategies = new List<(Action<object[]> run, ThreadOption option)>();
            lock (subscriptions)
            {
                for (var i = subscriptions.Count - 1; i >= 0; i--)
                {
                    var run = subscriptions[i].GetExecutionStrategy();
                    if (run == null)
                    {
                        subscriptions.RemoveAt(i);
                    }
                    else
                    {
                        strategies.Add((run, subscriptions[i].ThreadOption));
                    }
                }
            }
            // The reverse makes subscribers run in the order they subscribed; Prism's own
            // EventBase runs the pruned list as collected, newest subscription first.
            strategies.Reverse();
            foreach (var (run, option) in strategies)
            {
                switch (option)
                {
                    case ThreadOption.UIThread:
                        SynchronizationContext.Post(_ => run(arguments), null);
                        break;
                    case ThreadOption.BackgroundThread:
                        Task.Run(() => run(arguments));
                        break;
                    default:
                        run(arguments);
                        break;
                }
            }
        }

        public virtual void Unsubscribe(SubscriptionToken token)
        {
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => s.Token.Equals(token));
            }
        }

        public virtual bool Contains(SubscriptionToken token)
        {
            lock (subscriptions)
            {
                return subscriptions.Any(s => s.Token.Equals(token));
            }
        }

        internal void UnsubscribeDelegate(Delegate action)
        {
            lock (subscriptions)
            {
                var subscription = subscriptions.FirstOrDefault(s => s.Matches(action));
                if (subscription != null)
                {
                    subscriptions.Remove(subscription);
                }
            }
        }
    }

    public class PubSubEvent : EventBase
    {
        public SubscriptionToken Subscribe(Action action)
        {
            return Subscribe(action, ThreadOption.PublisherThread, false);
        }

        public SubscriptionToken Subscribe(Action action, ThreadOption threadOption)
        {
            return Subscribe(action, threadOption, false);
        }

        public SubscriptionToken Subscribe(Action action, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive);
        }

        public virtual SubscriptionToken Subscribe(Action action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            return InternalSubscribe(action, null, threadOption, keepSubscriberReferenceAlive);
        }

        public virtual void Publish()
        {
            InternalPublish();
        }

        public virtual void Unsubscribe(Action subscriber)
        {
            UnsubscribeDelegate(subscriber);
        }
    }

    public class PubSubEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            return Subscribe(action, ThreadOption.PublisherThread, false);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption)
        {
            return Subscribe(action, threadOption, false);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, threadOption, keepSubscriberReferenceAlive, null);
        }

        public virtual SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            return InternalSubscribe(action, filter, threadOption, keepSubscriberReferenceAlive);
        }

        public virtual void Publish(TPayload payload)
        {
            InternalPublish(payload);
        }

        public virtual void Unsubscribe(Action<TPayload> subscriber)
        {
            UnsubscribeDelegate(subscriber);
        }
    }
}
