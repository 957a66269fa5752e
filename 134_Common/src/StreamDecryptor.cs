/*
 * Reads a stream that starts with a small header and returns its payload in a rewound
 * MemoryStream. The header carries two flags and a length-prefixed block that is unmasked by XOR
 * with a 4-byte mask. That block supplies the IV and key for AES. The rest of the stream is then
 * decrypted, passed through StreamHelpers.sqs, both, or copied as is.
 */
using System.IO;
using System.Security.Cryptography;

internal struct NumericPair
{
    public int FirstValue;
    public int SecondValue;
}

internal class StreamDecryptor
{
    public static MemoryStream DecryptStream(Stream inputData)
    {
        BinaryReader inputReader = new BinaryReader(inputData);
        Aes cipher = Aes.Create();

        bool encrypted = inputReader.ReadBoolean();
        bool compressed = inputReader.ReadBoolean();

        // The length is an unsigned 16-bit value, so at most 65535 bytes, and the four mask bytes
        // follow the header.
        int headerSize = inputReader.ReadUInt16();
        byte[] encryptedHeader = new byte[headerSize];
        inputReader.Read(encryptedHeader, 0, headerSize);

        byte[] hmask = new byte[4];
        inputReader.Read(hmask, 0, 4);
        // Header byte i uses mask byte i mod 4, so byte 5 uses hmask[1].
        for (int i = 0; i < headerSize; i++)
            encryptedHeader[i] ^= hmask[i % 4];

        BinaryReader header = new BinaryReader(new MemoryStream(encryptedHeader, false));

        string algorithm = header.ReadString();
        bool blockMode = header.ReadBoolean();

        // The IV and key each carry a one-byte length of up to 255, and the Aes setters throw if a
        // size is not valid for AES.
        int IVsize = header.ReadByte();
        byte[] iv = new byte[IVsize];
        header.Read(iv, 0, IVsize);

        int KeySize = header.ReadByte();
        byte[] key = new byte[KeySize];
        header.Read(key, 0, KeySize);

        MemoryStream decryptedData = new MemoryStream();

        cipher.IV = iv;
        cipher.Key = key;

        if (encrypted)
        {
            // Decryption continues from inputData's current position, just past the mask, and
            // disposing the CryptoStream also closes inputData.
            using (CryptoStream cipherText = new CryptoStream(inputData, cipher.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (compressed)
                    StreamHelpers.sqs(cipherText, decryptedData);
                else
                    CopyStream(cipherText, decryptedData);
            }
        }
        else if (compressed)
            StreamHelpers.sqs(inputData, decryptedData);
        else
            CopyStream(inputData, decryptedData);

        // Rewound so the caller reads from the first decrypted byte.
        decryptedData.Position = 0;
        return decryptedData;
    }

    private static void CopyStream(Stream source, Stream destination)
    {
        // Copies in 4096-byte chunks until Read returns 0.
        byte[] buffer = new byte[4096];
        int nBytes;
        while ((nBytes = source.Read(buffer, 0, buffer.Length)) > 0)
            destination.Write(buffer, 0, nBytes);
    }
}
