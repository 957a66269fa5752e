/*
 * Reads a framed stream: two flag bytes, a header with a 16-bit length masked by a 4-byte XOR key,
 * then a body that may be AES-decrypted and decompressed into a MemoryStream. The header carries
 * the IV and key, so it is unmasked and parsed before the body is read.
 */
using System.IO;
using System.Security.Cryptography;

class AesStreamDecryptor
{
    public static MemoryStream Decrypt(Stream input)
    {
        BinaryReader reader = new BinaryReader(input);
        Aes aes = Aes.Create();
        bool isEncrypted = reader.ReadBoolean();
        bool isCompressed = reader.ReadBoolean();
        // Read as an unsigned 16-bit value, so the header is 0 to 65535 bytes long.
        int headerLength = reader.ReadUInt16();
        byte[] header = new byte[headerLength];
        reader.Read(header, 0, headerLength);
        byte[] mask = new byte[4];
        reader.Read(mask, 0, 4);

        for (int index = 0; index < headerLength; index++)
        {
            // The 4-byte mask repeats over the header, e.g. header byte 5 is XORed with mask[1].
            header[index] = (byte)(header[index] ^ mask[index % 4]);
        }

        BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
        // Skips a length-prefixed string and a flag, which Decrypt does not use.
        headerReader.ReadString();
        headerReader.ReadBoolean();
        int ivLength = headerReader.ReadByte();
        byte[] iv = new byte[ivLength];
        headerReader.Read(iv, 0, ivLength);
        aes.IV = iv;
        int keyLength = headerReader.ReadByte();
        byte[] key = new byte[keyLength];
        headerReader.Read(key, 0, keyLength);
        aes.Key = key;

        MemoryStream output = new MemoryStream();
        if (isEncrypted)
        {
            // Decrypts from input's current position, so the body starts right after the mask
            // bytes.
            using (CryptoStream cryptoStream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (isCompressed)
                {
                    StreamHelpers.Decompress(cryptoStream, output);
                }
                else
                {
                    CopyStream(cryptoStream, output);
                }
            }
        }
        else if (isCompressed)
        {
            StreamHelpers.Decompress(input, output);
        }
        else
        {
            CopyStream(input, output);
        }

        // Rewinds so callers read the result from the start.
        output.Position = 0L;
        return output;
    }

    private static void CopyStream(Stream source, Stream destination)
    {
        byte[] buffer = new byte[4096];
        int bytesRead;
        while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
        {
            destination.Write(buffer, 0, bytesRead);
        }
    }
}
