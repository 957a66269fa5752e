// Stand-in written from its caller (ReaderUtils): the debug and error texts of the NAMUR log decoding.
namespace Level.EventLog.Service.Util
{
    internal static class OperationsDebug
    {
        public const string NAMURLOG_CHUNK_DEBUG = "NAMUR log chunk: {0}";

        public const string NAMUR_LOG_ERROR1 = "The NAMUR log data must have an even number of hex digits.";
    }
}
