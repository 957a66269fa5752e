// Stand-in written from its callers: AES encryption of text under a password (exported password
// lists) and of a stream for the holder of the private half of an embedded RSA XML key (snapshots).
namespace HMI.Core.Utils
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public static class Encryption
    {
        private const int SaltLength = 16;
        private const int IvLength = 16;
        private const int KeyLength = 32;
        private const int Iterations = 100000;

        /// <summary>
        /// Returns Base64 of salt, IV and cipher text; the AES key is derived from the password.
        /// </summary>
        public static string EncryptAes(string data, string password)
        {
            var salt = RandomNumberGenerator.GetBytes(SaltLength);
            using var aes = Aes.Create();
            aes.Key = DeriveKey(password, salt);
            aes.GenerateIV();
            var cipherText = aes.EncryptCbc(Encoding.UTF8.GetBytes(data), aes.IV);

            var result = new byte[SaltLength + IvLength + cipherText.Length];
            Buffer.BlockCopy(salt, 0, result, 0, SaltLength);
            Buffer.BlockCopy(aes.IV, 0, result, SaltLength, IvLength);
            Buffer.BlockCopy(cipherText, 0, result, SaltLength + IvLength, cipherText.Length);
            return Convert.ToBase64String(result);
        }

        /// <summary>
        /// Reverses EncryptAes; a wrong password or altered text throws CryptographicException.
        /// </summary>
        public static string DecryptAes(string encryptedData, string password)
        {
            var data = Convert.FromBase64String(encryptedData.Trim());
            if (data.Length < SaltLength + IvLength)
                throw new CryptographicException("The encrypted data is too short.");

            var salt = data.AsSpan(0, SaltLength).ToArray();
            var iv = data.AsSpan(SaltLength, IvLength).ToArray();
            using var aes = Aes.Create();
            aes.Key = DeriveKey(password, salt);
            var plainText = aes.DecryptCbc(data.AsSpan(SaltLength + IvLength), iv);
            return Encoding.UTF8.GetString(plainText);
        }

        /// <summary>
        /// Encrypts the input from its start with a new AES key. The output holds the key encrypted
        /// with the RSA XML key read from keyStream (length-prefixed, OAEP), the IV, then the cipher
        /// text. The output stays open.
        /// </summary>
        public static void EncryptToStream(Stream input, Stream output, Stream keyStream)
        {
            string keyXml;
            using (var reader = new StreamReader(keyStream, Encoding.ASCII, false, 1024, true))
            {
                keyXml = reader.ReadToEnd();
            }

            using var rsa = RSA.Create();
            rsa.FromXmlString(keyXml);
            using var aes = Aes.Create();
            aes.GenerateKey();
            aes.GenerateIV();
            var encryptedKey = rsa.Encrypt(aes.Key, RSAEncryptionPadding.OaepSHA1);

            using (var writer = new BinaryWriter(output, Encoding.UTF8, true))
            {
                writer.Write(encryptedKey.Length);
                writer.Write(encryptedKey);
                writer.Write(aes.IV);
            }

            if (input.CanSeek)
                input.Position = 0;

            using (var cryptoStream = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write, true))
            {
                input.CopyTo(cryptoStream);
            }
        }

        private static byte[] DeriveKey(string password, byte[] salt)
        {
            return Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(password), salt, Iterations, HashAlgorithmName.SHA256, KeyLength);
        }
    }
}
