/*
 * Extension constants, each with its leading dot, shared as compile-time strings.
 */
namespace ImportExport.Service
{
    static class FileExtensions
    {
        public const string ConfigExtension = ".cfg";
        public const string DataExtension = ".dat";
        public const string EncryptedConfigExtension = ".ecfg";
        public const string RecordExtension = ".rec";
    }
}
