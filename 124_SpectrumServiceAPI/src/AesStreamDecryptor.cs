/*
 * Parses a header at the current position of the input stream, unmasks a block of key material,
 * sets up AES with the IV and key found there, and copies the rest of the stream into a new
 * MemoryStream. Two header flags decide whether that copy is decrypted, GZip-decompressed, both or
 * neither. The input is only read forward, so the payload is whatever follows the mask bytes.
 */
using System.IO;
using System.Security.Cryptography;

namespace Spectrum.Service.API
{
    internal class AesStreamDecryptor
    {
        public static MemoryStream DecryptToStream(Stream input)
        {
            MemoryStream returnStream = null;
            BinaryReader buffer = new BinaryReader(input);
            Aes keyGenerator = Aes.Create();
            // The header is read in this order: an encrypted flag, a compressed flag, a 16-bit
            // length, that many masked bytes and a 4-byte mask.
            bool encrypted = buffer.ReadBoolean();
            bool compressed = buffer.ReadBoolean();
            int dataLength = buffer.ReadUInt16();
            byte[] secretBytes = new byte[dataLength];
            buffer.Read(secretBytes, 0, dataLength);
            byte[] mask = new byte[4];
            buffer.Read(mask, 0, 4);
            // The mask repeats every four bytes, so byte 5 is XORed with mask[1].
            for (int i = 0; i < dataLength; i++)
            {
                secretBytes[i] = (byte)(secretBytes[i] ^ mask[i % 4]);
            }

            BinaryReader encBuffer = new BinaryReader(new MemoryStream(secretBytes, false));

            // The unmasked block starts with a length-prefixed string and a flag, which are read
            // only to skip past them.
            encBuffer.ReadString();
            encBuffer.ReadBoolean();
            int ivLength = encBuffer.ReadByte();
            byte[] iv = new byte[ivLength];
            encBuffer.Read(iv, 0, ivLength);

            // Aes accepts only a 16-byte IV and a 16-, 24- or 32-byte key and throws otherwise, so
            // the length bytes must match.
            keyGenerator.IV = iv;

            int keyLength = encBuffer.ReadByte();
            byte[] key = new byte[keyLength];
            encBuffer.Read(key, 0, keyLength);

            keyGenerator.Key = key;

            returnStream = new MemoryStream();

            // The key and IV are parsed even for unencrypted payloads, so every header must carry
            // them.
            if (encrypted)
            {
                using (CryptoStream stream = new CryptoStream(input, keyGenerator.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    if (compressed)
                    {
                        StreamCompression.CopyGZipTo(stream, returnStream);
                    }
                    else
                    {
                        CopyStream(stream, returnStream);
                    }
                }
            }
            else
            {
                if (compressed)
                {
                    StreamCompression.CopyGZipTo(input, returnStream);
                }
                else
                {
                    CopyStream(input, returnStream);
                }
            }

            // The stream is rewound so that the caller reads from the start.
            returnStream.Position = 0;
            return returnStream;

        }
        static void CopyStream(Stream input, Stream output)
        {
            byte[] buffer = new byte[4096];
            int count;
            while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, count);
            }
        }
    }
}
