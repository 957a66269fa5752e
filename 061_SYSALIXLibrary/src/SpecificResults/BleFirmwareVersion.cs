/*
 * Turns a 32-byte buffer into firmware version text. The constructor checks the length, keeps the
 * buffer and calls Initialize. Initialize builds a short version from bytes 6 to 9, then adds
 * eight ASCII bytes from offset 22 to form the complete version.
 */
using System;

namespace SYSALIX.Library.SpecificResults
{
    public class BleFirmwareVersion : ICustomResult
    {
        private readonly byte[] data;

        public string ShortVersion { get; private set; }
        public string CompleteVersion { get; private set; }

        public BleFirmwareVersion(byte[] data) 
        {
            this.data = data;
            if (data.Length != 32) 
            {
                throw new Exception(string.Format("Parameter '{0}' has incorrect length. Expected 32 bytes (got {1}).", nameof(data), data.Length));
            }
            Initialize();
        }

        public void Initialize()
        {
            // Bytes 6 to 8 are written as decimal numbers and byte 9 as a character, so 1, 2, 3
            // and 97 give "1.2.3a".
            ShortVersion = data[6].ToString() + "." + data[7] + "." + data[8] + Convert.ToChar(data[9]);
            byte[] result = new byte[8];
            var converter = new ValueFormatConverterUtils();
            // Offset 22 plus 8 bytes ends at byte 29, so this stays inside the checked 32 bytes.
            Array.Copy(data, 22, result, 0, 8);
            CompleteVersion = ShortVersion + " " + converter.ByteArrayToAsciiString(result);
        }
    }
}
