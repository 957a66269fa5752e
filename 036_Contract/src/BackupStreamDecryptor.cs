/*
 * Reads a backup stream laid out as two flag bytes, a length-prefixed header XOR-masked with a
 * 4-byte mask, then the body. The unmasked header holds the AES IV and key. The body is then
 * either AES-decrypted or taken as-is, and passed to StreamHelpers.jns or CopyStream, which write
 * it into a MemoryStream that is rewound and returned.
 */
using System.IO;
using System.Security.Cryptography;

class BackupStreamDecryptor
{
    public static MemoryStream DecryptBackup(Stream source)
    {
        BinaryReader reader = new BinaryReader(source);
        Aes aes = Aes.Create();
        bool isEncrypted = reader.ReadBoolean();
        bool useStreamHelper = reader.ReadBoolean();
        // ReadUInt16 reads two little-endian bytes, so the header is 0 to 65535 bytes long.
        int headerLength = reader.ReadUInt16();
        byte[] header = new byte[headerLength];
        reader.Read(header, 0, headerLength);
        byte[] mask = new byte[4];
        reader.Read(mask, 0, 4);

        for (int index = 0; index < headerLength; index++)
        {
            // The 4-byte mask repeats over the header, so header byte 5 is XORed with mask[1].
            header[index] = (byte)(header[index] ^ mask[index % 4]);
        }

        BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
        // The leading string and flag are read only to move past them to the IV.
        headerReader.ReadString();
        headerReader.ReadBoolean();
        int ivLength = headerReader.ReadByte();
        byte[] iv = new byte[ivLength];
        headerReader.Read(iv, 0, ivLength);
        // Aes throws here if the lengths are not ones it accepts: a 16-byte IV, and a 16-, 24- or
        // 32-byte key.
        aes.IV = iv;
        int keyLength = headerReader.ReadByte();
        byte[] key = new byte[keyLength];
        headerReader.Read(key, 0, keyLength);
        aes.Key = key;

        MemoryStream result = new MemoryStream();
        if (isEncrypted)
        {
            // Decryption starts at the current position of source, just after the mask, so the
            // header and mask must be read first.
            using (CryptoStream cryptoStream = new CryptoStream(source, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (useStreamHelper)
                {
                    StreamHelpers.jns(cryptoStream, result);
                }
                else
                {
                    CopyStream(cryptoStream, result);
                }
            }
        }
        else if (useStreamHelper)
        {
            StreamHelpers.jns(source, result);
        }
        else
        {
            CopyStream(source, result);
        }

        // Rewound so the caller reads the decrypted data from its start.
        result.Position = 0;
        return result;
    }

    private static void CopyStream(Stream source, Stream destination)
    {
        byte[] buffer = new byte[4096];
        int read;
        // Copies in 4096-byte chunks until Read returns 0 at the end of the stream.
        while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
        {
            destination.Write(buffer, 0, read);
        }
    }
}
