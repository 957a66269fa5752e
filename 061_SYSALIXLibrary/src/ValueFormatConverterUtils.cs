/*
 * Converts between byte arrays, hexadecimal text and ASCII text, and formats integers as hex. Each
 * integer overload turns its value into bytes and passes them to ByteArrayToHexString. Hex parsing
 * is the only step that rejects input.
 */
using System;
using System.Text;

namespace SYSALIX.Library
{
    public class ValueFormatConverterUtils
    {
        public string ByteArrayToHexString(byte[] array)
        {
            string retVal = "";

            foreach (byte element in array)
            {
                // "X2" gives two uppercase digits per byte, so 10 becomes "0A".
                retVal += element.ToString("X2");
            }

            return retVal;
        }

        public byte[] HexStringToByteArray(string hexString)
        {
            // Spaces are removed before the length check, so "0A 1B" is read as the four digits
            // "0A1B".
            hexString = hexString.Replace(" ", "");
            if (hexString.Length % 2 != 0)
            {
                throw new ArgumentException(String.Format(System.Globalization.CultureInfo.InvariantCulture,
                  "The binary key cannot have an odd number of digits: {0}", hexString));
            }

            byte[] retVal = new byte[hexString.Length / 2];
            for (int i = 0; i < retVal.Length; i++)
            {
                String byteValue = hexString.Substring(i * 2, 2);
                retVal[i] = byte.Parse(byteValue, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
            }
            return retVal;
        }

        public string ByteArrayToAsciiString(byte[] array)
        {
            // Encoding.ASCII decodes bytes above 0x7F as '?'.
            char[] charArray = Encoding.ASCII.GetChars(array);

            return new string(charArray);
        }

        public byte[] AsciiStringToByteArray(string asciiString)
        {
            return Encoding.ASCII.GetBytes(asciiString);
        }

        public string ValueToHexString(int value)
        {
            byte[] byteArray = BitConverter.GetBytes(value);
            // BitConverter gives bytes in host order. On a little-endian host, reversing them puts
            // the most significant byte first, so 258 becomes "00000102".
            Array.Reverse(byteArray);

            return ByteArrayToHexString(byteArray);
        }
        public string ValueToHexString(ushort value)
        {
            byte[] byteArray = BitConverter.GetBytes(value);
            Array.Reverse(byteArray);

            return ByteArrayToHexString(byteArray);
        }

        public string ValueToHexString(byte value)
        {
            // A byte needs no reordering and always yields two digits.
            return ByteArrayToHexString(new byte[] { value });
        }
    }
}
