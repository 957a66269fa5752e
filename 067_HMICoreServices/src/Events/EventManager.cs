/*
 * Subscribes public instance methods marked with EventSubscriptionAttribute to Prism aggregator
 * events through reflection, and later releases them. Attach resolves each method's event with
 * GetEvent and builds a matching Action or Action<T> delegate. It then either subscribes at once
 * or stores the subscribe call for later. OnDemandSubscribe runs the stored calls,
 * OnDemandUnsubscribe drops only the tokens those calls produced, and Dispose releases every token
 * still held. The flag in openSubscriptions tells the two kinds apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Prism.Events;
using LogLibrary;
using TextResources;

namespace HMI.Core.Services.Events
{
	public class EventManager : IDisposable
	{
		#region private vars

		readonly IEventAggregator eventAggregator;
		readonly ILogger logger;
		/// <summary>
		/// The value true marks a token from an immediate subscription in Attach and false marks
		/// one from OnDemandSubscribe; OnDemandUnsubscribe removes only the false entries.
		/// </summary>
		readonly Dictionary<SubscriptionToken, bool> openSubscriptions = new Dictionary<SubscriptionToken, bool>();
		/// <summary>
		/// Keyed by the event instance paired with the handler delegate, so each on-demand method
		/// gets its own entry even when several share one event type.
		/// </summary>
		readonly Dictionary<object, (MethodInfo subscriber, object[] arguments)> onDemandSubscriptions = new Dictionary<object, (MethodInfo subscriber, object[] arguments)>();
		bool disposed;

		#endregion

		public EventManager(IEventAggregator eventAggregator, ILogger logger)
		{
			if (eventAggregator == null) throw new ArgumentNullException(nameof(eventAggregator));
			this.eventAggregator = eventAggregator;

			if (logger == null) throw new ArgumentNullException(nameof(logger));
			this.logger = logger;
		}

		/// <summary>
		/// Walks up from the event type to the first generic class and returns its type arguments.
		/// For example, ConnectionStateChangedEvent yields [bool] from PubSubEvent&lt;bool&gt;,
		/// while NE107ReadFailedEvent reaches object and returns false with an empty array.
		/// </summary>
		bool SubscriberParameterIsGeneric(Type subscriberType, out Type[] genericArguments)
		{
			while (subscriberType != typeof(object))
			{
				if (subscriberType.IsGenericType)
				{
					genericArguments = subscriberType.GenericTypeArguments;
					return true;
				}

				subscriberType = subscriberType.BaseType;
			}

			genericArguments = new Type[0];
			return false;
		}

		/// <summary>
		/// Chooses the handler delegate type: Action&lt;T&gt; built from the event's payload
		/// argument, or plain Action for events without a payload.
		/// </summary>
		Type PublisherDelegateType(bool isGeneric, Type[] genericArguments)
		{
			if (isGeneric)
			{
				if (genericArguments == null || !genericArguments.Any())
				{
					throw new ArgumentException(ResourcesText.TEXT_EVENT_MANAGER_INVALID_ACTION_CONTRUCTOR);
				}

				return typeof(Action<>).MakeGenericType(genericArguments);
			}

			return typeof(Action);
		}

		public void Attach(object targetInstance)
		{
			if (targetInstance == null)
			{
				throw new ArgumentNullException(nameof(targetInstance));
			}
			var stopwatch = Environment.TickCount;

			// find all event registrations
			var methods = targetInstance.GetType()
				.GetMethods(BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance);

			// GetEvent is looked up on the aggregator's runtime type and is closed over each
			// attribute's event type inside the loop.
			const string publisher = nameof(IEventAggregator.GetEvent);

			// get the whatever.GetPublication method
			// we have to call it on the actual instance in case it is a publisher provider
			var subscriberMethod = eventAggregator.GetType()
				.GetRuntimeMethod(publisher, new Type[0]);

			// go over all methods with the publisher/subscriber attribute
			for (var i = 0; i < methods.Length; i++)
			{
				var method = methods[i];
				var subscriberAttribute = method.GetCustomAttribute<EventSubscriptionAttribute>();
				if (subscriberAttribute == null) continue;

				logger.Debug($"Method {method.Name} does not have a single parameter");

				var genericSubscriberMethod = subscriberMethod.MakeGenericMethod(subscriberAttribute.EventType);

				// Calling the closed GetEvent returns the aggregator's event instance for that
				// type, and Subscribe is later invoked on that instance.
				var subscriber = genericSubscriberMethod.Invoke(eventAggregator, null);

				var isGeneric = SubscriberParameterIsGeneric(subscriberAttribute.EventType, out var genericArguments);

				var publisherDelegateType = PublisherDelegateType(isGeneric, genericArguments);

				// Binding throws if the method's parameters don't fit Action or Action<T> for the
				// event's payload.
				var d = method.CreateDelegate(publisherDelegateType, targetInstance);

				// Subscribe to event
				var subscribeMethod = subscriberAttribute.EventType.GetRuntimeMethod(nameof(PubSubEvent.Subscribe),
					new[] { publisherDelegateType, typeof(ThreadOption), typeof(bool) });

				// The last argument is Prism's keepSubscriberReferenceAlive; false lets the
				// aggregator hold the handler by a weak reference.
				var subscribeArguments = new object[] { d, subscriberAttribute.ThreadOption, false };

				// On-demand methods are not subscribed here; the Subscribe method and its
				// arguments are kept until OnDemandSubscribe runs them.
				if (subscriberAttribute.OnDemandSubscription)
				{
					onDemandSubscriptions.Add(Tuple.Create(subscriber, d), (subscribeMethod, subscribeArguments));
					continue;
				}

				var token = subscribeMethod.Invoke(subscriber, subscribeArguments) as SubscriptionToken;
				openSubscriptions.Add(token, true);
			}

			// The difference between the two TickCount readings is the elapsed time in
			// milliseconds.
			var duration = Environment.TickCount - stopwatch;
			logger.Info($"Event subscription took {duration} milliseconds", "EventManager", 100);
		}

		/// <summary>
		///		Subscribes to on demand events
		/// </summary>
		public void OnDemandSubscribe()
		{
			// Runs each stored Subscribe call on the event instance held in the key's first item,
			// and records each returned token with false.
			foreach (var (key, subscribeInfo) in onDemandSubscriptions)
			{
				var subscriber = ((Tuple<object, Delegate>)key).Item1;
				if (subscribeInfo.subscriber.Invoke(subscriber, subscribeInfo.arguments) is SubscriptionToken token)
				{
					openSubscriptions.Add(token, false);
				}
			}
		}

		/// <summary>
		///		Unsubscribes from on demand events
		/// </summary>
		public void OnDemandUnsubscribe()
		{
			// Tokens are copied to a list first because removing entries from the dictionary while
			// enumerating it would throw.
			var onDemandSubscriptionTokens = openSubscriptions
				.Where(t => !t.Value)
				.Select(t => t.Key)
				.ToList();

			foreach (var onDemandSubscriptionToken in onDemandSubscriptionTokens)
			{
				openSubscriptions.Remove(onDemandSubscriptionToken);
				onDemandSubscriptionToken.Dispose();
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			// Repeated calls return at once, and tokens are disposed only on the disposing path,
			// which Dispose uses.
			if (disposed) return;

			if (disposing)
			{
				// Disposing a token ends its subscription on the event, for both immediate and
				// on-demand entries.
				foreach (var subscription in openSubscriptions.Keys)
				{
					subscription.Dispose();
				}
				openSubscriptions.Clear();
			}

			disposed = true;
		}

		public void Dispose()
		{
			// Do not change this code. Put cleanup code in Dispose(bool disposing) above.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
