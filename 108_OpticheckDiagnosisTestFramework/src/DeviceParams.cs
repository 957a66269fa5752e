/*
 * Plain mutable holder for a device's identification strings, such as product, tag, serial,
 * version and revision values, with a ToString that lays them out for display.
 */
namespace OpticheckDiagnosis.TestFramework
{
    /// <summary>
    /// Обертка для всех параметров устройства
    /// </summary>
    public class DeviceParams
    {
        #region Public Properties

        public string ProductName { get; set; }

        /// <summary>
        /// Sensor Name
        /// </summary>
        public string SensorName { get; set; }

        /// <summary>
        /// Tag
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// Serial number
        /// </summary>
        public string SystemSerialNumber { get; set; }

        /// <summary>
        /// Serial number
        /// </summary>
        public string ConverterSerialNumber { get; set; }
        /// <summary>
        /// Converter CG No
        /// </summary>
        public string ConverterCGNumber { get; set; }


        public string ConverterVNumber { get; set; }

        public string SensorVNumber { get; set; }

        public string ElectronicRevision { get; set; }

        public string DeviceImageId { get; set; }

        #endregion

        /// <summary>
        /// The string is both verbatim and interpolated, so each \n appears as the two characters
        /// backslash and n, followed by the real line break and indentation from the source.
        /// SensorName is the only property left out, and null properties print as empty.
        /// </summary>
        public override string ToString()
        {
            return $@"\n Product Name: {ProductName}
                      \n Tag: {Tag}
                      \n Serial Number: {SystemSerialNumber}
                      \n Converter S/No: {ConverterSerialNumber}
                      \n Converter V No: {ConverterVNumber}
                      \n Converter CG No: {ConverterCGNumber}
                      \n Sensor V No: {SensorVNumber}
                      \n Electronic Rev.: {ElectronicRevision}
                      \n Device Image Id: {DeviceImageId}";
        }
    }
}
