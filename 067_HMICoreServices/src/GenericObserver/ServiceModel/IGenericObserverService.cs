using HMI.Core.Utils;

using System;

namespace HMI.Core.Services.GenericObserver.ServiceModel
{
    /// <summary>
    /// Service creating generic observers
    /// </summary>
    [SkipFromWebGeneratorAttribute]
    public interface IGenericObserverService : IService
    {
        /// <summary>
        /// Creates an observer for the given service
        /// </summary>
        /// <param name="serviceType">Type of the observed service</param>
        /// <param name="observerTypeName">Type name of the observer to create</param>
        /// <param name="observerId">Unique id for a dedicated observer</param>
        /// <param name="onObserverExpired">Callback, when the observer has expired</param>
        /// <param name="onObserverMessage">Callback, when the service sends a message to the registered client</param>
        IGenericObserver CreateObserver(Type serviceType, string observerTypeName, string observerId, Action onObserverExpired, ObserverMessageFunction onObserverMessage);
    }

    /// <summary>
    /// Declares the signature of the callback function, which is invoked when the service
    /// wants to send a message to the registered client
    /// </summary>
    /// <param name="observerId">Unique id for a dedicated observer</param>
    /// <param name="methodName">The method, which shall be triggered</param>
    /// <param name="values">Arbitrary arguments, but must be matched with the callee itself</param>
    public delegate void ObserverMessageFunction(string observerId, string methodName, params object[] values);
}
