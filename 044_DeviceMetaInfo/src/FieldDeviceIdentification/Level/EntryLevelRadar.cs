using System.Threading.Tasks;
using System;
using DeviceMetaInfo.FieldDeviceIdentification.FieldDevices;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.Level
{
    /// <summary>
    /// Matched when the raw C-number starts with "GALRADEX". No device reads are made during
    /// identification.
    /// </summary>
    public class EntryLevelRadar : FieldDevice
    {
        public override DeviceType DeviceType
        {
            get { return DeviceType.EntryLevelRadar; }
        }

        public EntryLevelRadar(FieldDeviceId fieldDeviceId)
            : base(fieldDeviceId)
        {
            converterName = "EntryLevelRadar";
        }

        public override async Task Identify(IDeviceCommunicationController communicationController)
        {
            await Task.Factory.StartNew(() =>
            {
                sensorName = "OPTIWAVE 15xx";
                ExtractProductName();
            });
        }

        /// <summary>
        /// The product is chosen from the first twelve characters of the raw C-number text, and the
        /// picture is refined by markers in the full text.
        /// </summary>
        protected void ExtractProductName()
        {
            string cNumberText = fieldDeviceId.cNumberRaw.Text;
            // Shorter texts are taken whole. Throws if cNumberRaw is null.
            string typeText = cNumberText.Substring(0, Math.Min(cNumberText.Length, 12));
            switch (typeText)
            {
                case "GALRADEX1520":
                    productName = "OPTIWAVE 1520";
                    productImageFileName = "OPTIWAVE_1520_IP68.png";
                    // The marker check is case-insensitive because the text is upper-cased first.
                    if (cNumberText.ToUpperInvariant().Contains("BLIND"))
                    {
                        productImageFileName = "OPTIWAVE_1520_BLIND.png";
                    }
                    break;
                case "GALRADEX1530":
                    productName = "OPTIWAVE 1530";
                    productImageFileName = "OPTIWAVE_1530_IP68.png";
                    if (cNumberText.ToUpperInvariant().Contains("BLIND"))
                    {
                        productImageFileName = "OPTIWAVE_1530_BLIND.png";
                    }
                    break;
                case "GALRADEX1540":
                    productName = "OPTIWAVE 1540";
                    productImageFileName = "OPTIWAVE_1540_IP68.png";
                    if (cNumberText.ToUpperInvariant().Contains("BLIND"))
                    {
                        productImageFileName = "OPTIWAVE_1540_BLIND.png";
                    }
                    else if (cNumberText.ToUpperInvariant().Contains("DISP"))
                    {
                        productImageFileName = "OPTIWAVE_1540_DISP.png";
                    }
                    break;
                case "GALRADEX1560":
                    productName = "OPTIWAVE 1560";
                    productImageFileName = "OPTIWAVE_1560_IP68.png";
                    if (cNumberText.ToUpperInvariant().Contains("BLIND"))
                    {
                        productImageFileName = "OPTIWAVE_1560_BLIND.png";
                    }
                    else if (cNumberText.ToUpperInvariant().Contains("DISP"))
                    {
                        productImageFileName = "OPTIWAVE_1560_DISP.png";
                    }
                    break;
                default:
                    // Unrecognised types fall back to OPTIWAVE 1520 rather than to an empty name.
                    productName = "OPTIWAVE 1520";
                    productImageFileName = "OPTIWAVE_1520_IP68.png";
                    break;
            }
        }

        /// <summary>
        /// Determines whether a field device id is compatible with the current field device.
        /// </summary>
        /// <param name="fieldDeviceId">The field device id.</param>
        /// <returns>
        ///   <c>true</c> if the specified field device id is compatible; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsCompatible(FieldDeviceId fieldDeviceId)
        {
            if (fieldDeviceId.cNumberRaw == null)
            {
                return false;
            }

            // The StartsWith check uses the current culture and is case-sensitive.
            return fieldDeviceId.cNumberRaw.Text.StartsWith("GALRADEX");
        }

        public static bool IsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.EntryLevelRadar;
        }

        public static async Task<IAdditionalFieldDeviceInfo> GetAdditionalDeviceInformation(
                                                                        IDeviceCommunicationController communicationController)
        {
            return await FieldDevice.GetHartDeviceInformation(communicationController);
        }
    }
}
