using TextResources;

namespace DensityCalibrationService.Contract.ServiceModel
{
    /// <summary>
    /// Required values to configure a product in GPC's material list, editable from LX
    /// </summary>
    public interface IProductType
    {
        /// <summary>
        /// ID
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Name
        /// </summary>
        ITextResource Label { get; }

        /// <summary>
        /// Description
        /// </summary>
        ITextResource Description { get; }

        /// <summary>
        /// NeedsValue
        /// </summary>
        bool NeedsValue { get; }
    }
}
