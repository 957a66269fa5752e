/*
 * Groups device types into product families through an extension method, so callers can write
 * deviceType.GetProductFamily().
 */
using DeviceMetaInfo;

namespace OpticheckDiagnosis.Runtime
{
    /// <summary>
    /// Offers methods for the DeviceType enum from the metainfo dll.
    /// </summary>
    public static class DeviceTypeExtensions
    {
        public static ProductFamily GetProductFamily(this DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.MFC300:
                case DeviceType.MFC400:
                case DeviceType.MFC400s:
                    return ProductFamily.MASS;
                case DeviceType.IFC050:
                case DeviceType.IFC070:
                case DeviceType.IFC100:
                case DeviceType.IFC300:
                case DeviceType.IFC400:
                    return ProductFamily.EMF;
                case DeviceType.EntryLevelRadar:
                    return ProductFamily.LEVEL;
                // Any device type not listed above falls through to Unknown instead of throwing;
                // for example IFC300 gives EMF, while an unlisted value gives Unknown.
                default:
                    break;
            }
            return ProductFamily.Unknown;
        }
    }
}
