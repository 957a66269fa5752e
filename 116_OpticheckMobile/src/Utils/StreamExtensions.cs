/*
 * Copies a seekable stream from its current position into a new MemoryStream, then rewinds both to
 * their start.
 */
namespace OpticheckMobile.Utils
{
    public static class StreamExtensions
    {
        public static Stream Clone(this Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            stream.Seek(0, SeekOrigin.Begin);
            ms.Seek(0, SeekOrigin.Begin);
            return ms;
        }
    }
}
