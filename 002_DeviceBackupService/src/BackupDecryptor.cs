/*
 * Reads a stream laid out as two flag bytes, a 16-bit header length, the header and a 4-byte mask.
 * It unmasks the header to get an AES IV and key. It then sends the remaining bytes through AES
 * decryption, BackupCodeSource.gen, both or neither, as the flags select, and returns the result
 * in a rewound MemoryStream.
 */
using System.IO;
using System.Security.Cryptography;

internal class BackupDecryptor
{
    public static MemoryStream Decrypt(Stream input)
    {
        BinaryReader reader = new BinaryReader(input);
        Aes aes = Aes.Create();
        bool isEncrypted = reader.ReadBoolean();
        bool isEncoded = reader.ReadBoolean();
        // The length is read as unsigned 16-bit, so the header is 0 to 65535 bytes.
        int headerLength = reader.ReadUInt16();
        byte[] header = new byte[headerLength];
        reader.Read(header, 0, headerLength);
        byte[] mask = new byte[4];
        reader.Read(mask, 0, 4);

        for (int i = 0; i < headerLength; i++)
        {
            // Each header byte is XORed with the mask byte at index i mod 4, so byte 5 uses
            // mask[1].
            header[i] = (byte)(header[i] ^ mask[i % 4]);
        }

        BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
        // The leading string and the flag after it are read only to move past them.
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
            // Decryption starts just past the mask, and disposing the CryptoStream also closes
            // input.
            using (CryptoStream cryptoStream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (isEncoded)
                {
                    BackupCodeSource.gen(cryptoStream, output);
                }
                else
                {
                    CopyStream(cryptoStream, output);
                }
            }
        }
        else
        {
            if (isEncoded)
            {
                BackupCodeSource.gen(input, output);
            }
            else
            {
                CopyStream(input, output);
            }
        }

        // The stream is rewound so callers read from the start.
        output.Position = 0;
        return output;
    }

    private static void CopyStream(Stream source, Stream destination)
    {
        byte[] buffer = new byte[0x1000];
        int bytesRead;

        while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
        {
            destination.Write(buffer, 0, bytesRead);
        }
    }
}
