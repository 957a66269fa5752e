/*
 * Marks a method for EventManager.Attach and carries three settings: the event type, the Prism
 * ThreadOption used for delivery, and whether the subscription waits for OnDemandSubscribe. The
 * constructor rejects null and any type that derives from neither PubSubEvent nor PubSubEvent<T>.
 */
using System;
using Prism.Events;

namespace HMI.Core.Services.Events
{
	/// <summary>
	///		Indicates that the method will be subscribed to the specified event
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
	public sealed class EventSubscriptionAttribute : Attribute
	{
		private readonly Type type;
		private ThreadOption threadOption;
		private bool onDemandSubscription = false;

		public EventSubscriptionAttribute(Type eventType)
		{
			if (eventType == null)
			{
				throw new ArgumentNullException("eventType");
			}

			this.type = eventType;

			if (!IsPubSubEvent(eventType))
			{
				throw new ArgumentException("Event type must be derived from PubSubEvent");
			}
		}

		/// <summary>
		/// Events without a payload match PubSubEvent directly. Generic events are found by walking
		/// base classes for a closed PubSubEvent&lt;T&gt;, because PubSubEvent&lt;T&gt; does not
		/// derive from PubSubEvent.
		/// </summary>
		private bool IsPubSubEvent(Type type)
		{
			if (typeof(PubSubEvent).IsAssignableFrom(type))
			{
				return true;
			}

			while (type != typeof(object))
			{
				if (type.IsGenericType)
				{
					if (type.GetGenericTypeDefinition() == typeof(PubSubEvent<>))
					{
						return true;
					}
				}

				type = type.BaseType;
			}

			return false;
		}

		public Type EventType
		{
			get { return type; }
		}

		public ThreadOption ThreadOption
		{
			get { return threadOption; }
			set { threadOption = value; }
		}

		public bool OnDemandSubscription
		{
			get { return onDemandSubscription; }
			set { onDemandSubscription = value; }
		}
	}
}
