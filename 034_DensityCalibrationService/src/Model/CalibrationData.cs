/*
 * Holds the two calibration point values and the date of a calibration, for use through
 * ICalibrationData.
 */
#region Using Directives

using DensityCalibrationService.Contract.ServiceModel;

using HMI.Core;
#endregion


namespace DensityCalibrationService.Model {

  public class CalibrationData : ICalibrationData {
    /// <summary>
    /// A new instance is built on each read, so callers can fill it without affecting other users.
    /// </summary>
    public static CalibrationData Empty { get { return new CalibrationData(); } }

    #region ICalibrationData Members


    public TypedArgument<double> FirstPointValue { get; set; }

    public TypedArgument<double> SecondPointValue { get; set; }

    public string Date { get; set; }


    /// <summary>
    /// Only checks that Date is non-empty. Its format is not parsed.
    /// </summary>
    public bool IsDateValid { get { return !string.IsNullOrEmpty(Date); } }

    #endregion

    /// <summary>
    /// MemberwiseClone makes a shallow copy, so property values are copied as they stand.
    /// </summary>
    public ICalibrationData Clone() {
      return MemberwiseClone() as ICalibrationData;
    }
  }
}
