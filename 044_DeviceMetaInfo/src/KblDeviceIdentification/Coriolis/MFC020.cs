/*
 * Builds KBL meta info for a converter whose converter-type identifier starts with "CG82". It
 * stores the container values, resolves the manufacturer name from its id and maps the sensor
 * identifier's first four characters to a sensor family. It then asks the name lookup for a
 * product name and an image file. The constructor must run ExtractSensorName before
 * ExtractProductName, because the product name is derived from SensorName.
 */
using DeviceMetaInfo.DeviceIdentification.NamingLookups.Manufacturer;
using DeviceMetaInfo.HartDeviceIdentification.HartDevices;
using DeviceMetaInfo.KblDeviceIdentification;
using DeviceMetaInfo.NamingLookups;
using System;

namespace DeviceMetaInfo.KblDeviceIdentification.Coriolis
{
    public class MFC020 : KblDevice
    {
        // constants --------------------------------------------------
        private const string JALDETO_CONVERTER_NAME = "MFC 020";
        /// <summary>
        /// Turns the numeric manufacturer id into a manufacturer name.
        /// </summary>
        private readonly ManufacturerProvider manufacturerProvider;
        /// <summary>
        /// Gives the product name from sensor and converter names, and the image file from the
        /// product name.
        /// </summary>
        private readonly JaldetoNameLookup jaldetoNameLookup;

        public MFC020(KblArgumentsContainer kblArgumentsContainer)
        {
            this.manufacturerProvider = new ManufacturerProvider();
            this.jaldetoNameLookup = new JaldetoNameLookup();
            this.DeviceType = DeviceType.MFC020;

            this.ManufacturerCode = kblArgumentsContainer.ManufacturerId;
            // The unsigned id is cast to int for the lookup.
            this.DeviceManufacturer = manufacturerProvider.GetManufacturerNameById((int)kblArgumentsContainer.ManufacturerId);
            this.SystemSerialNumber = kblArgumentsContainer.SystemSerialNumber;
            this.IdentifierConverterType = kblArgumentsContainer.IdentifierConverterType;
            this.IdentifierSensorType = kblArgumentsContainer.IdentifierSensorType;
            this.ConverterName = JALDETO_CONVERTER_NAME;

            this.ExtractSensorName();
            this.ExtractProductName();
        }

        private void ExtractSensorName()
        {
            this.SensorName = this.GetSensorName(this.IdentifierSensorType);
        }

        private void ExtractProductName()
        {
            this.DeviceName = this.jaldetoNameLookup.GetProductName(this.SensorName, this.ConverterName);
            this.ProductImageFileName = this.jaldetoNameLookup.GetProductImageFileName(this.DeviceName);
        }

        /// <summary>
        /// Only the first four characters decide the family, yet the identifier must have at least
        /// five. For example, "ve87x" becomes "VE87" after upper-casing and falls in the second
        /// group, while "VE87" alone gives an empty name.
        /// </summary>
        private string GetSensorName(string sensorVNumber)
        {
            if (string.IsNullOrEmpty(sensorVNumber) || sensorVNumber.Length < 5)
            {
                return string.Empty;
            }

            switch (sensorVNumber.Substring(0, 4).ToUpper())
            {
                case "VE83":
                case "VE84":
                case "VE85":
                case "VE86":
                    return "OPTIMASS 1000";
                case "VE87":
                case "VE88":
                case "VE89":
                case "VE90":
                    return "OPTIMASS 2000";
                case "VE01":
                case "VE03":
                case "VE04":
                    return "OPTIMASS 3000";
                case "VE05":
                case "VE06":
                    return "OPTIGAS 5000";
                case "VE71":
                case "VE72":
                case "VE73":
                case "VE74":
                case "VE75":
                case "VE76":
                case "VE77":
                case "VE78":
                case "VE79":
                case "VE80":
                    return "OPTIMASS 6000";
                case "VE11":
                case "VE12":
                case "VE13":
                case "VE14":
                case "VE15":
                case "VE16":
                case "VE17":
                case "VE41":
                case "VE42":
                case "VE43":
                case "VE44":
                case "VE45":
                case "VE46":
                case "VE47":
                case "VE21":
                case "VE22":
                case "VE23":
                case "VE24":
                case "VE25":
                case "VE26":
                case "VE27":
                case "VE31":
                case "VE32":
                case "VE33":
                case "VE34":
                case "VE35":
                case "VE36":
                case "VE37":
                    return "OPTIMASS 7000";
                // Unlisted prefixes give an empty sensor name, and that empty name is still passed
                // to the product lookup.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A null or empty identifier is incompatible. The prefix test ignores case.
        /// </summary>
        public static bool IsCompatible(KblArgumentsContainer kblArgumentsContainer)
        {
            if (string.IsNullOrEmpty(kblArgumentsContainer.IdentifierConverterType))
            {
                return false;
            }
            return kblArgumentsContainer.IdentifierConverterType.StartsWith("CG82", StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
