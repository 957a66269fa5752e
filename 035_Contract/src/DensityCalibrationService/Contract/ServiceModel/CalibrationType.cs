namespace DensityCalibrationService.Contract.ServiceModel
{
    /// <summary>
    /// Valid calibration point requested types
    /// </summary>
    public enum CalibrationType
    {
        /// <summary>
        /// First Point of Calibration
        /// </summary>
        FirstPoint,

        /// <summary>
        /// Second Point of Calibration
        /// </summary>
        SecondPoint,

        /// <summary>
        /// Default Factory Correction Factor values, cannot be calibrated
        /// </summary>
        Factory,
    }
}
