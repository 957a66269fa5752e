/*
 * Fixed sizes, section names, identification strings and template keywords for the file format;
 * the reader and writer use the data section name, the data section length property name and the
 * list type names.
 */
namespace LevelImportExport
{
    /// <summary>
    /// Definition of static constant values used in the environment.
    /// </summary>
    public static class Constants 
    {
        public const int FILE_HEADER_LENGTH = 186;

        public const int BLOCK_HEADER_LENGTH = 16;

        public const int DETAILED_STATUS_SIZE = 32;

        public const int MAX_SPECTRUM_DATA_SIZE = 1024;

        public const int MEASUREMENTS_DATA_SIZE = 2048;

        public const int CONFIGURATION_DATA_SECTION_LENGTH_V1 = 181;

        public const int CONFIGURATION_DATA_SECTION_LENGTH_V2 = 438;

        public const int ANALYSIS_DATA_SECTION_LENGTH_NO_MEASUREMENTS = 4414;

        public const int NON_HART_EXTENDED_DATA_SECTION_LENGTH = 60;

        public const int EMPTY_SPECTRUM_DATA_SECTION_V1_LENGTH = 1034;

        public const int EMPTY_SPECTRUM_DATA_SECTION_V2_LENGTH = 4118;

        public const int EMPTY_SPECTRUM_DATA_SECTION_NO_POINTS_V1_LENGTH = 18;

        public const int EMPTY_SPECTRUM_DATA_SECTION_NO_POINTS_V2_LENGTH = 22;

        public const int EMPTY_SPECTRUM_MAX_LINES_NUMBER = 1024;

        public const string SECTION_INFO_NAME = "Info Section";

        public const string SECTION_DEVICE_ID_NAME = "Device ID Section";

        public const string SECTION_RECORDING_DATA_NAME = "Recording Data Section";

        public const string SECTION_BLOCK_HEADER_NAME = "Block Header";

        /// <summary>
        /// The writer compares a template line's trimmed section column with this value to count
        /// the padding bytes that belong inside a block's data section.
        /// </summary>
        public const string SECTION_DATA_NAME = "Data Section";

        public const string LEVEL_CONVERSION = "Level conversion table";

        public const string VOLUME_CONVERSION = "Volume conversion table";

        public const string MASS_CONVERSION = "Mass conversion table";

        /// <summary>
        /// Several identification strings below share the same text, so the string alone does not
        /// tell those types apart, while each device description differs.
        /// </summary>
        public const string FILE_IDENTIFICATION_TYPE_0 = "RAD 24G DAT2.00";

        public const string FILE_IDENTIFICATION_TYPE_1 = "RAD 80G DAT2.00";

        public const string FILE_IDENTIFICATION_TYPE_2 = "RAD 24G DAT2.00";

        public const string FILE_IDENTIFICATION_TYPE_3 = "RAD 80G DAT2.00";

        public const string FILE_IDENTIFICATION_TYPE_4 = "RAD 80G DAT2.00";

        public const string FILE_IDENTIFICATION_TYPE_5 = "RAD 24G DAT2.00";

        public const string FILE_IDENTIFICATION_TYPE_6 = "RAD 24G DAT2.00";

        public const string DEVICE_DESCRIPTION_TYPE_0 = "OPTIWAVE 7400";

        public const string DEVICE_DESCRIPTION_TYPE_1 = "OPTIWAVE 7500";

        public const string DEVICE_DESCRIPTION_TYPE_2 = "OPTIWAVE 6400";

        public const string DEVICE_DESCRIPTION_TYPE_3 = "OPTIWAVE 6500";

        public const string DEVICE_DESCRIPTION_TYPE_4 = "OPTIWAVE 3500";

        public const string DEVICE_DESCRIPTION_TYPE_5 = "OPTIWAVE 5400";

        public const string DEVICE_DESCRIPTION_TYPE_6 = "OPTIWAVE 1400";

        /// <summary>
        /// The reader sets a block property of this name through reflection and gives the synthetic
        /// length entry this name, and the writer looks for that entry name to recompute the stored
        /// length, so all three must match exactly.
        /// </summary>
        public const string DATA_SECTION_LENGTH_PROP_NAME = "DataSectionLength";

        /// <summary>
        /// Template type column values that mark a list of entries; each ends in the four
        /// characters LIST, which the reader strips to get the element type, so UINT16LIST gives
        /// UINT16.
        /// </summary>
        public readonly static string[] LIST_TYPES = new[] { "SINGLELIST", "UINT16LIST", "UINT32LIST", "INT32LIST", "BYTELIST" };

    }
}
