/*
 * Builds identifiers from a prefix and the SHA-256 hash of some data.
 */
using System.Security.Cryptography;
using System.Text;

namespace HMI.Runtime.Mobile.Utils.Generators
{
    public class DataIdGenerator
    {
        private readonly SHA256 hashAlgorithm;

        public DataIdGenerator()
        {
            hashAlgorithm = SHA256.Create();
        }

        /// <summary>
        /// Null or empty data yields the prefix alone. Otherwise the result is the prefix, an
        /// underscore and 64 uppercase hex digits, two for each of the hash's 32 bytes.
        /// </summary>
        public string Generate(string prefix, byte[] data)
        {
            if (data == null || data.Length <= 0)
            {
                return prefix;
            }

            byte[] hash = hashAlgorithm.ComputeHash(data);

            return prefix + "_" + ToHex(hash);
        }

        private string ToHex(byte[] data)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < data.Length; ++i)
            {
                builder.Append(data[i].ToString("X2"));
            }
            return builder.ToString();
        }
    }
}
