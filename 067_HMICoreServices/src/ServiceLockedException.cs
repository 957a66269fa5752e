using System;

namespace HMI.Core.Services
{
    /// <summary>
    /// The exception is thrown when a service is locked and requested.
    /// </summary>
    public class ServiceLockedException : ServiceManagerException
    {
        #region internal variables
        /// <summary>
        /// Only the three-argument constructor sets ServiceType, ServiceName and ContainerId; the
        /// message-only constructor leaves them null.
        /// </summary>
        readonly string InternalMessage;
        readonly Type ServiceType;
        readonly string ServiceName;
        readonly string ContainerId;
        #endregion

        #region construction
        /// <summary>
        /// Initializes an exception which is thrown when a service is locked and requested.
        /// </summary>
        public ServiceLockedException(string message)
        {
            InternalMessage = message;
        }
        /// <summary>
        /// Initializes an exception which is thrown when a service is locked and requested.
        /// </summary>
        public ServiceLockedException(Type serviceType, string serviceName, string containerId)
        {
            ServiceType = serviceType;
            ServiceName = serviceName;
            ContainerId = containerId;
            // string.Format prints a null serviceType, serviceName or containerId as empty text,
            // so a missing value never throws here.
            InternalMessage = string.Format("The service of type {0} with the name {1} inside the container {2} is locked and can't " +
            "be retrieved.Use the appropriate licenses for this service to unlock it", serviceType, serviceName, containerId);
        }
        #endregion

        #region properties
        /// <summary>
        /// A message that describes the current exception.
        /// </summary>
        public override string Message
        {
            get
            {
                // Message is overridden to return this field, so the text passed to the base
                // constructor is never used; with the message-only constructor a null argument
                // makes Message null.
                return InternalMessage;
            }
        }
        #endregion
    }
}
