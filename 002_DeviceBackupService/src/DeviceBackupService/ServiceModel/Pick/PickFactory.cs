// Stand-in written from its callers (FactoryRestoreService): builds the parser of a detailed backup
// record and parses the record with it.
using LogLibrary;

namespace DeviceBackupService.ServiceModel.Pick
{
    internal static class PickFactory
    {
        public static PickRecordParser Create(byte[] record, ILogger logger)
        {
            var parser = new PickRecordParser(logger);
            parser.Parse(record);
            return parser;
        }
    }
}
