using DeviceMetaInfo;

namespace OpticheckDiagnosis.Runtime
{
    /// <summary>
    /// Offers methods for the DeviceType enum from the metainfo dll.
    /// </summary>
    public static class DeviceTypeExtensions
    {
        /// <summary>
        /// Maps a device model to its product family. Every model not listed here, including new
        /// enum values, yields ProductFamily.Unknown rather than throwing.
        /// </summary>
        public static ProductFamily GetProductFamily(this DeviceType deviceType)
        {
            switch (deviceType)
            {
                // The grouped case labels share one return, so adding a model to a family only
                // needs one more label.
                case DeviceType.HCS:
                case DeviceType.HCS_LC:
                case DeviceType.HCST_LC:
                    return ProductFamily.MASS;
                case DeviceType.STQ:
                case DeviceType.STW:
                case DeviceType.STi_70:
                case DeviceType.FC_L:
                case DeviceType.FCP_L:
                    return ProductFamily.EMF;
                case DeviceType.GWB:
                    return ProductFamily.LEVEL;
                default:
                    break;
            }
            return ProductFamily.Unknown;
        }
    }
}
