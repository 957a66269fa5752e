using System;

namespace HMI.Core.Services.Licensing
{
    /// <summary>
    /// Implemenation for a time restriction model which can be included in other license types
    /// </summary>
    public class TimeRestriction : ITimeRestriction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRestriction"/> class.
        /// </summary>
        public TimeRestriction()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRestriction"/> class.
        /// </summary>
        /// <param name="expireDate">The expire date.</param>
        public TimeRestriction(DateTime? expireDate)
        {
            // A null date means no expiration date is known. HasReachedExpirationDate stays false
            // until set.
            this.ExpirationDate = expireDate;
        }

        /// <summary>
        /// Sets the license expiration.
        /// </summary>
        public void SetLicenseExpired(bool hasReachedExpirationDate)
        {
            this.HasReachedExpirationDate = hasReachedExpirationDate;
        }

        /// <summary>
        /// Sets the expiration date.
        /// </summary>
        /// <param name="date">The date.</param>
        public void SetExpirationDate(DateTime date)
        {
            this.ExpirationDate = date;
        }

        /// <summary>
        /// Gets a value indicating whether license is expired.
        /// </summary>
        public bool HasReachedExpirationDate { get; private set; }

        /// <summary>
        /// Gets the expiration date.
        /// </summary>
        /// <value>
        /// The expiration date.
        /// </value>
        public DateTime? ExpirationDate { get; private set; }
    }
}
