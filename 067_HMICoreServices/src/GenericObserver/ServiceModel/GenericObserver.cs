using System;

using HMI.Core.Utils;

namespace HMI.Core.Services.GenericObserver.ServiceModel
{
    /// <summary>
    /// This generic observer is a basic observer for application or plugin specific services.
    /// It should be used, when new observers are required.
    /// The 'OnObserverExpired' callback is important for observers, which are used in components
    /// or other services, and shouldn't be removed from the server observer list,
    /// except when the observer service is removed from the back-end service.
    /// If the callback is not set, the server removes inactive observers (=> unregister()) after a certain timeout (~ 60Sec),
    /// so with complex or long running observer messages, the message could NOT reach the observer!
    /// The children of this service require at least the service reference when constructed.
    /// If there are service specific implementations, the observer can use these interfaces directly.
    /// </summary> 
    /// <typeparam name="TService">Type of the observed service</typeparam>
    public abstract class GenericObserver<TService> : IGenericObserver
        where TService : class, IGenericObservedService
    {
        /// <summary>
        /// Time out, after which the observer instance is removed from the observer list.
        /// Should be in the range of minutes!
        /// </summary>
        private const int observerTimeout = 60; //observer is removed after observerTimeout seconds
        /// <summary>
        /// Time span for checking, if a service still alive or not.
        /// </summary>
        private static TimeSpan inactiveAfter = TimeSpan.FromSeconds(observerTimeout);

        /// <summary>
        /// Message function
        /// </summary>
        private readonly ObserverMessageFunction onObserverMessage;
        /// <summary>
        /// Function called when registered service has expired.
        /// </summary>
        private readonly Action onObserverExpired;

        /// <summary>
        /// Service manger property - initialised within the constructor
        /// </summary>
        protected readonly IServiceManager serviceManager;

        /// <summary>
        /// Identifier for an observer instance
        /// </summary>
        private string observerId;
        /// <summary>
        /// Time, when this observer instance gets removed from the observer list, if it doesn't refresh it.
        /// </summary>
        private DateTime reviveTime = DateTime.Now;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="observerId">The unique observer identifier</param>
        /// <param name="serviceManager">Service reference is required for an observer instance</param>
        /// <param name="onObserverExpired">Callback, when observer service has expired.
        /// Can not be null and is controlled on registration</param>
        /// <param name="onObserverMessage">Callback, when message is sent from observer service.
        /// Can be null, when service is designed to work without callback function</param>
        public GenericObserver(string observerId, IServiceManager serviceManager, Action onObserverExpired, ObserverMessageFunction onObserverMessage)
        {
            // serviceManager is checked before observerId, so when both are null the exception
            // names serviceManager.
            if (serviceManager == null) throw new ArgumentNullException(nameof(serviceManager));
            this.serviceManager = serviceManager;
            if (observerId == null) throw new ArgumentNullException(nameof(observerId));
            // The id goes through the private setter; no other code in this class writes it, so it
            // stays fixed for the life of the observer.
            this.ObserverId = observerId;

            // The expired callback is required because OnObserverMessage calls it without a null
            // check.
            if (onObserverExpired == null) throw new ArgumentNullException(nameof(onObserverExpired));
            this.onObserverExpired = onObserverExpired;

            // A null message callback is allowed; messages are then dropped silently through the
            // null-conditional invoke.
            this.onObserverMessage = onObserverMessage;
        }

        /// <summary>
        /// Registers this observer, so the server can react on observer messages
        /// </summary>
        /// <returns>
        /// Basically true, when this instance was registered to the associated backend service.
        /// Operation returns false, when the service has expired!
        /// </returns>
        public virtual bool Register(params object[] args)
        {
            // The reference is disposed as soon as registration returns, so the service is held
            // only for the length of this call.
            using (var serviceReference = this.serviceManager.Get<TService>(out var service))
            {
                return service.RegisterObserver(this);
            }
        }

        /// <summary>
        /// Unsubscribes this observer from the observer list of the backend service
        /// </summary>
        /// <returns>True, when this instance was removed from the backend service</returns>
        public virtual bool Unregister()
        {
            using (var serviceReference = this.serviceManager.Get<TService>(out var service))
            {
                // The return value reports whether the backend removed the observer; false is
                // passed back to the caller and not acted on here.
                return service.RemoveObserver(this);
            }
        }

        /// <summary>
        /// Unique identifier for the observer. Always set via constructor
        /// </summary>
        public string ObserverId { get => this.observerId; private set => this.observerId = value; }

        /// <summary>
        /// Time, when this observer instance needs a revitalisation/refresh
        /// </summary>
        public DateTime ReviveTime { get => this.reviveTime; private set => this.reviveTime = value; }

        /// <summary>
        /// Refresh the existing observer for further use
        /// </summary>
        public virtual void Refresh(params object[] args)
        {
            // Refresh moves the expiry window forward: the observer expires only once more than 60
            // seconds have passed since this timestamp.
            this.ReviveTime = DateTime.Now;
        }


        /// <summary>
        /// Callback function to forward the observer message to the specific observer implementation
        /// </summary>
        protected void OnObserverMessage(string name, params object [] values)
        {
            //assuming, that the client/observer has expired and doesn't revitalised errr..refreshed within
            //the given time span
            bool refreshMe = System.DateTime.Now - this.ReviveTime > inactiveAfter;

            // The loop body always returns, so it runs at most once and works like an if. Once the
            // observer has expired, the expired callback runs first, then the observer
            // unregisters, and the message is dropped instead of delivered. For example, a message
            // arriving 61 seconds after the last Refresh is never passed on.
            while (refreshMe)
            {
                //call the client handler, to remove the existing observer
                this.onObserverExpired();
                //hope, that the client has reaped the observer, so unregistering isn't required at all
                //but in order to avoid unnecessary message ringing
                this.Unregister();
                //message shall be dropped, despite that the client removed it 'somehow' from the ERROR list
                //or sth else...whatever
                return;
            }

            //called when the service wants to send a message to the registered client
            this.onObserverMessage?.Invoke(ObserverId, name, values);
        }
    }
}
