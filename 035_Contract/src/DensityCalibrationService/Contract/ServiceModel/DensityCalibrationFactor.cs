/*
 * Holds a numeric calibration value together with a text-resource label.
 */
using TextResources;

namespace DensityCalibrationService.Contract.ServiceModel
{
    public class DensityCalibrationFactor
    {
        public ITextResource Label { get; set; }
        public double Value { get; set; }

        /// <summary>
        /// Reads Label.Value on each access, so a null Label throws NullReferenceException.
        /// </summary>
        public string LabelString => Label.Value;
    }
}
