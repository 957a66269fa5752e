/*
 * Extends the base quality status set with an out-of-specification status and classifies raw
 * status integers by bit tests. The constructor names, ranks and styles every status returned by
 * GetAllQualityStatuses, which is the base sequence followed by the extra entry. GetQualityStatus
 * then returns those same instances, so the texts, priorities, colours and images set here are
 * what callers see.
 */
using Common;

using HMI.Core.Services.Measurements;
using HMIContracts.Internationalization;

using System.Collections.Generic;
using System.Linq;

using TextResources;

using static HMI.Core.Services.Measurements.QualityStatus;

namespace GALRADEX.ER1_0_0
{
    public class MeasurementQualityStatus : QualityStatusContainer //Measurement values quality status
    {
        public const string OutOfSpecificationId = "outOfSpecification";

        public readonly QualityStatus OutOfSpecification;

        public MeasurementQualityStatus(ITextResourceManager textResourceManager)
        {
            // Created before the loop because GetExtraStatuses yields this field; if it were
            // assigned later, the loop would meet null and the extra status would get no name,
            // priority or look.
            OutOfSpecification = new QualityStatus(OutOfSpecificationId);

            var hmiContractsTexts = textResourceManager.HMIContractsTexts();
            foreach (var qualityStatus in GetAllQualityStatuses())
            {
                switch (qualityStatus.Id)
                {
                    case UsableId:
                        qualityStatus.Name = hmiContractsTexts.QualityStatusUsable;
                        break;
                    case NotUsableId:
                        // Priorities set here run NotUsable 0, OutOfSpecification 1,
                        // ConditionallyUsable 2, NonProcessValue 3; Usable keeps whatever the base
                        // class gives it.
                        qualityStatus.StatusPriority = 0;
                        qualityStatus.Name = hmiContractsTexts.QualityStatusNotUsable;
                        break;
                    case ConditionallyUsableId:
                        qualityStatus.StatusPriority = 2;
                        qualityStatus.Name = hmiContractsTexts.QualityStatusConditionallyUsable;
                        qualityStatus.ColorName = Microsoft.Maui.Graphics.Colors.Blue.ToString();
                        qualityStatus.ImageDetails = ("namur_maintenance.png", ImageType.Png);
                        break;
                    case NonProcessValueId:
                        qualityStatus.StatusPriority = 3;
                        qualityStatus.Name = hmiContractsTexts.QualityStatusNonProcessValue;
                        break;
                    case OutOfSpecificationId:
                        qualityStatus.StatusPriority = 1;
                        qualityStatus.Name = hmiContractsTexts.QualityStatusOutOfSpecification;
                        qualityStatus.ColorName = Microsoft.Maui.Graphics.Colors.Yellow.ToString();
                        qualityStatus.ImageDetails = ("namur_out_of_spec.png", ImageType.Png);
                        break;
                }
            }
        }

        public override QualityStatus GetQualityStatus(object value)
        {
            // Any non-null value must be a boxed int, since the cast below throws for other types.
            if (value == null) return NotAvailable;

            var val = (int)value;
            // Bits are tested in a fixed order and the first complete match wins: a value carrying
            // both the OutOfSpecification and Usable bits returns OutOfSpecification, and one
            // matching none of them returns NotAvailable.
            if ((val & (int)QualityStatusRawValues.OutOfSpecification) == (int)QualityStatusRawValues.OutOfSpecification)
                return OutOfSpecification;
            else if ((val & (int)QualityStatusRawValues.Usable) == (int)QualityStatusRawValues.Usable)
                return Usable;
            else if ((val & (int)QualityStatusRawValues.NonProcessValue) == (int)QualityStatusRawValues.NonProcessValue)
                return NonProcessValue;
            else if ((val & (int)QualityStatusRawValues.ConditionallyUsable) == (int)QualityStatusRawValues.ConditionallyUsable)
                return ConditionallyUsable;
            else if ((val & (int)QualityStatusRawValues.NotUsable) == (int)QualityStatusRawValues.NotUsable)
                return NotUsable;
            else return NotAvailable;
        }

        public override IEnumerable<QualityStatus> GetAllQualityStatuses()
        {
            // Lazy sequence: on each enumeration the extra status comes after all base statuses.
            return base.GetAllQualityStatuses().Concat(GetExtraStatuses());
        }

        private IEnumerable<QualityStatus> GetExtraStatuses()
        {
            yield return OutOfSpecification;
        }
    }
}
