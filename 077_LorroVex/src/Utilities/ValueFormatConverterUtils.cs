using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Utilities
{
    /// <summary>
    /// Converter helper methods to transform arrays, hex strings and numeric values.
    /// </summary>
    public class ValueFormatConverterUtils
    {
        #region Arrays and hex strings conversion

        /// <summary>
        /// Converts a byte array to a hexadecimal formatted string.
        /// </summary>
        /// <param name="array">Array with byte values to convert.</param>
        /// <returns>Hexadecimal formatted string.</returns>
        public string ByteArrayToHexString(byte[] array)
        {
            string hexString = "";
            foreach (byte val in array)
            {
                // "X2" keeps the leading zero, so each byte is exactly two uppercase chars and the
                // result parses back with HexStringToByteArray. An empty array gives "".
                hexString += val.ToString("X2");
            }
            return hexString;
        }

        /// <summary>
        /// Converts a hexadecimal formatted string to a byte array.
        /// </summary>
        /// <param name="hexString">String containing hexadecimal formatted values.</param>
        /// <returns>Byte array containing the hex number values converted from string.</returns>
        /// <exception cref="ArgumentException">Thrown if the hex string doesn't have an even number of characters.</exception>
        public byte[] HexStringToByteArray(string hexString) 
        { 
            // Only plain spaces are removed. Tabs or other separators stay and make byte.Parse
            // throw FormatException. Example: "0A ff" gives { 0x0A, 0xFF }.
            hexString = hexString.Replace(" ", ""); // remove any whitespaces to avoid odd number of chars
            // The length is checked after spaces are removed, so "0A F" still throws. An empty
            // string gives an empty array.
            if (hexString.Length % 2 != 0)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "The hex string {0} must contain an even number of characters.", hexString));
            }

            byte[] array = new byte[hexString.Length / 2];

            for (int i = 0; i < array.Length; i++)
            {
                string byteValue = hexString.Substring(i * 2, 2); // parse two chars at a time
                array[i] = byte.Parse(byteValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return array;
        }
        #endregion

        #region Entry format conversion

        /// <summary>
        /// Converts a byte array to an ASCII coded string.
        /// </summary>
        /// <param name="array">Array with byte values to convert.</param>
        /// <returns>String based on ASCII coding.</returns>
        public string ByteArrayToAsciiString(byte[] array)
        {
            // Bytes above 0x7F cannot be decoded as ASCII and come out as '?'.
            return new string(Encoding.ASCII.GetChars(array));
        }

        /// <summary>
        /// Converts an ASCII coded string to a byte array.
        /// </summary>
        /// <param name="asciiString">String to convert to ASCII coded byte array.</param>
        /// <returns>ASCII coded byte array.</returns>
        public byte[] AsciiStringToByteArray(string asciiString)
        {
            // Characters outside ASCII are encoded as '?' (0x3F), so the reverse conversion cannot
            // restore them.
            return Encoding.ASCII.GetBytes(asciiString);
        }
        #endregion

        #region Conversions for different types

        /// <summary>
        /// Converts a 4-byte integer value to a usable string.
        /// </summary>
        /// <param name="value">The integer value to convert.</param>
        /// <returns>Hex-coded string containing the value.</returns>
        public string ValueToHexString(int value)
        {
            Byte[] rawBytes = BitConverter.GetBytes(value);
            // BitConverter gives the bytes in host order, which is low byte first on little-endian
            // hosts, so reversing puts the high byte first. Example: 0x12345678 gives "12345678",
            // and -1 gives "FFFFFFFF" (always 8 chars).
            Array.Reverse(rawBytes); // make value big endian for presentation
            return ByteArrayToHexString(rawBytes);
        }

        /// <summary>
        /// Converts a 2-byte integer value to a usable string.
        /// </summary>
        /// <param name="value">The integer value to convert.</param>
        /// <returns>Hex-coded string containing the value.</returns>
        public string ValueToHexString(UInt16 value)
        {
            Byte[] rawBytes = BitConverter.GetBytes(value);
            // Same reversal for 2 bytes. Example: 258 gives "0102" (always 4 chars).
            Array.Reverse(rawBytes); // make value big endian for presentation
            return ByteArrayToHexString(rawBytes);
        }

        /// <summary>
        /// Converts a byte value to a usable string.
        /// </summary>
        /// <param name="value">The byte value to convert.</param>
        /// <returns>Hex-coded string containing the value.</returns>
        public string ValueToHexString(byte value)
        {
            // A single byte has no order to fix. Example: 10 gives "0A".
            return ByteArrayToHexString(new byte[] { value });
        }
        #endregion
    }
}
