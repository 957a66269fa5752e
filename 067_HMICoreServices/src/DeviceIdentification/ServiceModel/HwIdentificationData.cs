namespace HMI.Core.Services.DeviceIdentification.ServiceModel
{
    /// <summary>
    /// Class HwIdentificationData.
    /// </summary>
    public class HwIdentificationData
    {
        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        public virtual string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the converter number (ER).
        /// </summary>
        /// <value>The converter number.</value>
        public string ERConverterNumber { get; set; }

        /// <summary>
        /// Gets or sets the converter serial number.
        /// </summary>
        /// <value>The converter serial number.</value>
        public string ConverterSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the electronic revision.
        /// </summary>
        /// <value>The electronic revision.</value>
        public string ElectronicRevision { get; set; }

        /// <summary>
        /// Gets or sets the data model version.
        /// </summary>
        /// <value>The data model version.</value>
        public string DataModelVersion { get; set; }

        /// <summary>
        /// Gets or sets the CG production number.
        /// </summary>
        /// <value>The CG production number.</value>
        public string CGProductionNumber { get; set; }

        /// <summary>
        /// Gets or sets the CG raw number.
        /// </summary>
        /// <value>The CG raw number.</value>
        public string CGRawNumber { get; set; }

        /// <summary>
        /// Gets or sets the Sensor Firmware.
        /// </summary>
        /// <value>The Sensor Firmware.</value>
        public string VSensor { get; set; }

        /// <summary>
        /// Gets or sets the Converter Firmware.
        /// </summary>
        /// <value>The Converter Firmware.</value>
        public string VConverter { get; set; }
    }
}
