using System.Collections.Generic;
using System.Linq;

namespace HMI.Core.Services.Measurements
{
    /// <summary>
    /// This holds the five standard quality states. A subclass decides how a raw value maps to one
    /// of them.
    /// </summary>
    public abstract class QualityStatusContainer
    {
        public const string NotAvailableId = "not_available";
        public const string UsableId = "usable";
        public const string ConditionallyUsableId = "conditionally_usable";
        public const string NonProcessValueId = "non_process_value";
        public const string NotUsableId = "not_usable";

        /// <summary>
        /// These are set once in the constructor from the virtual Create methods.
        /// </summary>
        public readonly QualityStatus NotAvailable;
        public readonly QualityStatus Usable;
        public readonly QualityStatus ConditionallyUsable;
        public readonly QualityStatus NonProcessValue;
        public readonly QualityStatus NotUsable;

        /// <summary>
        /// Returns the quality status based on the value. 
        /// </summary>
        /// <param name="value">value of a type int, double, etc</param>
        /// <returns>The quality status.</returns>
        public abstract QualityStatus GetQualityStatus(object value);

        /// <summary>
        /// The default container maps every value to NotAvailable.
        /// </summary>
        public static QualityStatusContainer GetDefaultContainer()
        {
            return new DefaultQualityStatusContainer();
        }

        /// <summary>
        /// The Create methods are virtual calls made from the base constructor. Overrides run
        /// before the subclass constructor body, so they must not rely on the subclass's own
        /// fields.
        /// </summary>
        protected QualityStatusContainer()
        {
            NotAvailable = CreateNotAvailableQualityStatus();
            Usable = CreateUsableQualityStatus();
            ConditionallyUsable = CreateConditionallyUsableQualityStatus();
            NonProcessValue = CreateNonProcessValueQualityStatus();
            NotUsable = CreateNotUsableQualityStatus();
        }

        /// <summary>
        /// Creates a quality status with <see cref="NotAvailableId"/> as id.
        /// </summary>
        protected virtual QualityStatus CreateNotAvailableQualityStatus()
        {
            return new QualityStatus(NotAvailableId);
        }

        /// <summary>
        /// Creates a quality status with <see cref="UsableId"/> as id.
        /// </summary>
        protected virtual QualityStatus CreateUsableQualityStatus()
        {
            return new QualityStatus(UsableId);
        }

        /// <summary>
        /// Creates a quality status with <see cref="ConditionallyUsableId"/> as id.
        /// </summary>
        protected virtual QualityStatus CreateConditionallyUsableQualityStatus()
        {
            return new QualityStatus(ConditionallyUsableId);
        }

        /// <summary>
        /// Creates a quality status with <see cref="NonProcessValueId"/> as id.
        /// </summary>
        protected virtual QualityStatus CreateNonProcessValueQualityStatus()
        {
            return new QualityStatus(NonProcessValueId);
        }

        /// <summary>
        /// Creates a quality status with <see cref="NotUsableId"/> as id.
        /// </summary>
        protected virtual QualityStatus CreateNotUsableQualityStatus()
        {
            return new QualityStatus(NotUsableId);
        }

        /// <summary>
        /// The order differs from the field order: NotUsable comes before ConditionallyUsable.
        /// Lookup by id relies on this list, so a status left out of an override cannot be found by
        /// id.
        /// </summary>
        public virtual IEnumerable<QualityStatus> GetAllQualityStatuses()
        {
            yield return NotAvailable;
            yield return Usable;
            yield return NotUsable;
            yield return ConditionallyUsable;
            yield return NonProcessValue;
        }

        /// <summary>
        /// Returns the quality status based on the id. 
        /// </summary>
        /// <param name="qualityId">the quality id of the quality status to return.</param> 
        /// <returns>The quality status or a not available status if nothing found.</returns>
        public virtual QualityStatus GetQualityStatus(string qualityId)
        {
            // Null or empty ids, and unknown ids, resolve to NotAvailable rather than null.
            if(string.IsNullOrEmpty(qualityId))
                return NotAvailable;

            // The id match is exact and case-sensitive. If ids repeat, the first one in
            // GetAllQualityStatuses wins.
            return GetAllQualityStatuses().FirstOrDefault(status => status.Id == qualityId) ?? NotAvailable;
        }

        private class DefaultQualityStatusContainer: QualityStatusContainer
        {
            public override QualityStatus GetQualityStatus(object value)
            {
                return NotAvailable;
            }
        }
    }
}
