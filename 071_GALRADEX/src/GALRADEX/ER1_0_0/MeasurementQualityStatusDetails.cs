/*
 * Translates raw integer measurement status values into quality status objects, adding an
 * out-of-specification status to those the base container provides. The constructor creates that
 * extra status, then walks the combined list to assign localized names and, for two statuses, SVG
 * image details. GetQualityStatus tests bit flags in a fixed order, and the first flag that is
 * fully present decides the result.
 */
using HMI.Core.Services.Measurements;
using HMIContracts.Internationalization;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  /// <summary>
  /// Specifies interal quality status values.
  /// </summary>
  public class MeasurementQualityStatusDetails : QualityStatusContainer
  {
    const string outOfSpecificationId = "outOfSpecification";
    readonly QualityStatus outOfSpecification;

    public MeasurementQualityStatusDetails(ITextResourceManager textResourceManager)
    {
      // This must come before the loop below, because GetAllQualityStatuses yields this field
      // through GetExtraStatuses; unset, the loop would read Id on null.
      outOfSpecification = new QualityStatus(outOfSpecificationId);
      var texts = textResourceManager.HMIContractsTexts();

      foreach (var status in GetAllQualityStatuses())
      {
        // Matching is by Id string; statuses with any other Id keep their existing names.
        switch (status.Id)
        {
          case "usable":
            status.Name = texts.QualityStatusUsable;
            break;
          case "not_usable":
            status.Name = texts.QualityStatusNotUsable;
            break;
          case "conditionally_usable":
            status.Name = texts.QualityStatusConditionallyUsable;
            status.ImageDetails = ("Namur.namur_maintenance.svg", QualityStatus.ImageType.Svg);
            break;
          case "non_process_value":
            status.Name = texts.QualityStatusNonProcessValue;
            break;
          case outOfSpecificationId:
            status.Name = texts.QualityStatusOutOfSpecification;
            status.ImageDetails = ("Namur.namur_out_of_spec.svg", QualityStatus.ImageType.Svg);
            break;
        }
      }
    }

    public override QualityStatus GetQualityStatus(object value)
    {
      if (value == null)
      {
        return NotAvailable;
      }
      // The value must be a boxed int; unboxing any other type throws InvalidCastException.
      int measStatus = (int)value;

      // A flag counts only when all of its bits are set. Because the checks run in this order, a
      // value carrying both the Usable and the NotUsable flags reports Usable.
      if ((measStatus & (int)QualityStatusRawValues.Usable) == (int)QualityStatusRawValues.Usable)
      {
        return Usable;
      }
      else if ((measStatus & (int)QualityStatusRawValues.ConditionallyUsable) == (int)QualityStatusRawValues.ConditionallyUsable)
      {
        return ConditionallyUsable;
      }
      else if ((measStatus & (int)QualityStatusRawValues.NonProcessValue) == (int)QualityStatusRawValues.NonProcessValue)
      {
        return NonProcessValue;
      }
      else if ((measStatus & (int)QualityStatusRawValues.OutOfSpecification) == (int)QualityStatusRawValues.OutOfSpecification)
      {
        return outOfSpecification;
      }
      else if ((measStatus & (int)QualityStatusRawValues.NotUsable) == (int)QualityStatusRawValues.NotUsable)
      {
        return NotUsable;
      }

      // When no flag matches, the result is the same as for null input.
      return NotAvailable;
    }

    public override IEnumerable<QualityStatus> GetAllQualityStatuses()
    {
      // The base statuses come first and the out-of-specification status is appended last.
      return base.GetAllQualityStatuses().Concat(GetExtraStatuses());
    }

    private IEnumerable<QualityStatus> GetExtraStatuses()
    {
      yield return outOfSpecification;
    }
  }
}
