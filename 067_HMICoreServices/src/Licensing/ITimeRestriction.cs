using System;

namespace HMI.Core.Services.Licensing
{
    /// <summary>
    /// Model which reflects a time restriction
    /// </summary>
    public interface ITimeRestriction
    {
        /// <summary>
        /// Sets the license expiration.
        /// </summary>
        /// <param name="hasReachedExpirationDate">if set to <c>true</c> [license expired flag].</param>
        void SetLicenseExpired(bool hasReachedExpirationDate);

        void SetExpirationDate(DateTime date);

        /// <summary>
        /// Gets a value indicating whether this instance is expired.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is expired; otherwise, <c>false</c>.
        /// </value>
        bool HasReachedExpirationDate { get; }

        /// <summary>
        /// Gets the expiration date.
        /// </summary>
        /// <value>
        /// The expiration date.
        /// </value>
        DateTime? ExpirationDate { get; }
    }
}
