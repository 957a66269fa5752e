/*
 * Turns a stream made of two flag bytes, an XOR-masked header and a payload into a readable
 * MemoryStream. The header supplies the AES IV and key. The flags choose whether the payload is
 * decrypted, decompressed through StreamHelper, both, or copied as is.
 */
using System.IO;
using System.Security.Cryptography;

internal class EncryptedStreamReader
{
    public static MemoryStream DecryptStream(Stream src)
    {
        BinaryReader binaryReader = new BinaryReader(src);
        Aes aes = Aes.Create();
        bool encrypted = binaryReader.ReadBoolean();
        bool compressed = binaryReader.ReadBoolean();
        // Header length is read as an unsigned 16-bit value, so it ranges from 0 to 65535 bytes;
        // the 4-byte mask comes after the header bytes.
        int headerLength = binaryReader.ReadUInt16();
        byte[] header = new byte[headerLength];
        binaryReader.Read(header, 0, headerLength);
        byte[] mask = new byte[4];
        binaryReader.Read(mask, 0, 4);

        for (int i = 0; i < headerLength; i++)
        {
            // The mask repeats every four bytes; for example, header[5] is XORed with mask[1].
            header[i] = (byte)(header[i] ^ mask[i % 4]);
        }

        BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
        // A string and a boolean at the start of the header are read only to move past them to the
        // IV.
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

        MemoryStream destBase = new MemoryStream();
        if (encrypted)
        {
            // Decryption reads straight from src, so the payload must begin right after the mask.
            using (CryptoStream cryptoStream = new CryptoStream(src, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (compressed)
                {
                    StreamHelper.Decompress(cryptoStream, destBase);
                }
                else
                {
                    CopyStream(cryptoStream, destBase);
                }
            }
        }
        else if (compressed)
        {
            StreamHelper.Decompress(src, destBase);
        }
        else
        {
            CopyStream(src, destBase);
        }

        // Rewinds the stream so callers read the result from its start.
        destBase.Position = 0L;
        return destBase;
    }

    static void CopyStream(Stream src, Stream dest)
    {
        byte[] buffer = new byte[4096];
        int bytesRead;
        while ((bytesRead = src.Read(buffer, 0, buffer.Length)) > 0)
        {
            dest.Write(buffer, 0, bytesRead);
        }
    }
}
