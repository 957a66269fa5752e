/*
 * Turns a snapshot stream into a MemoryStream positioned at 0. The input starts with an encrypted
 * flag, a compressed flag, a masked header of up to 65535 bytes that carries the AES IV and key,
 * and then the payload. The payload is decrypted when flagged, then inflated or copied as the
 * flags say.
 */
using System.IO;
using System.Security.Cryptography;

namespace HMI.Core.Services.Backup;

internal class snapshotRestoreCryptoHelper
{
    public static MemoryStream ReadSnapshotStream(Stream source)
    {
        BinaryReader binaryReader = new BinaryReader(source);
        Aes aes = Aes.Create();
        bool isEncrypted = binaryReader.ReadBoolean();
        bool isCompressed = binaryReader.ReadBoolean();
        int headerLength = binaryReader.ReadUInt16();
        byte[] header = new byte[headerLength];
        binaryReader.Read(header, 0, headerLength);
        byte[] mask = new byte[4];
        binaryReader.Read(mask, 0, 4);

        for (int i = 0; i < headerLength; i++)
        {
            // Unmasks the header by cycling through the four mask bytes; for example, byte 5 is
            // XORed with mask[1] because 5 % 4 = 1.
            header[i] = (byte)(header[i] ^ mask[i % 4]);
        }

        BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
        // A leading string and flag in the header are read only to step past them.
        headerReader.ReadString();
        headerReader.ReadBoolean();
        byte ivLength = headerReader.ReadByte();
        byte[] iv = new byte[ivLength];
        headerReader.Read(iv, 0, ivLength);
        // Aes rejects an IV that is not 16 bytes and a key that is not 16, 24 or 32 bytes, so even
        // unencrypted snapshots need valid sizes here.
        aes.IV = iv;
        byte keyLength = headerReader.ReadByte();
        byte[] key = new byte[keyLength];
        headerReader.Read(key, 0, keyLength);
        aes.Key = key;

        MemoryStream memoryStream = new MemoryStream();

        if (isEncrypted)
        {
            // Disposing the CryptoStream also disposes source.
            using (CryptoStream cryptoStream = new CryptoStream(source, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (isCompressed)
                {
                    StreamInflater.Inflate(cryptoStream, memoryStream);
                }
                else
                {
                    CopyStream(cryptoStream, memoryStream);
                }
            }
        }
        else if (isCompressed)
        {
            StreamInflater.Inflate(source, memoryStream);
        }
        else
        {
            CopyStream(source, memoryStream);
        }

        memoryStream.Position = 0L;
        return memoryStream;
    }

    private static void CopyStream(Stream source, Stream destination)
    {
        // A 10000-byte source is written as 4096, 4096 and 1808 bytes, and the loop ends when Read
        // returns 0.
        byte[] buffer = new byte[4096];
        int count;
        while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
        {
            destination.Write(buffer, 0, count);
        }
    }
}
