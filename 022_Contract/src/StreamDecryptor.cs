/*
 * Reads a header from the start of a stream, recovers an AES key and IV from it, then copies the
 * rest of the stream into a new MemoryStream, decrypting it first when the header says so. The
 * header holds two flags, a 16-bit length, a key block of that length and a 4-byte XOR vector; the
 * payload follows directly, so the input must be positioned at the header and is read to its end.
 */
using System.IO;
using System.Security.Cryptography;

/// <summary>
/// Stream decryption helpers.
/// </summary>
internal class StreamDecryptor
{
    /// <summary>
    /// Decrypts an AES encrypted stream.
    /// </summary>
    /// <param name="inputStream">Input stream that needs to be decrypted.</param>
    /// <returns>decrypted contents of the stream.</returns>
    /// <exception cref="IOException">If data stream has incorrect format.</exception>
    public static MemoryStream DecryptStream(Stream inputStream)
    {
        MemoryStream decryptedStream = null;
        byte[] key;
        byte[] iv;

        BinaryReader binReader = new BinaryReader(inputStream);
        Aes aes = Aes.Create();

        // The two flags pick one of four copy paths below; the compressed flag only chooses which
        // copy helper runs.
        bool isEncrypted = binReader.ReadBoolean();
        bool isCompressed = binReader.ReadBoolean();

        int dataSetSize = binReader.ReadUInt16();
        byte[] dataSet = new byte[dataSetSize];
        binReader.Read(dataSet, 0, dataSetSize);

        byte[] xorVektor = new byte[4];
        binReader.Read(xorVektor, 0, 4);

        // Each key-block byte is XORed with the vector byte at its index modulo 4, so byte 5 uses
        // vector byte 1.
        for (int i = 0; i < dataSetSize; i++)
            dataSet[i] = (byte)(dataSet[i] ^ xorVektor[i % 4]);

        var keySetReader = new BinaryReader(new MemoryStream(dataSet, false));
        // A length-prefixed string and a flag come first in the key block and are skipped.
        keySetReader.ReadString();
        keySetReader.ReadBoolean();

        int ivSize = keySetReader.ReadByte();
        iv = new byte[ivSize];
        keySetReader.Read(iv, 0, ivSize);
        // The AES IV and Key setters reject sizes the cipher does not support, so a malformed key
        // block throws here or at the key assignment.
        aes.IV = iv;

        int keySize = keySetReader.ReadByte();
        key = new byte[keySize];
        keySetReader.Read(key, 0, keySize);

        aes.Key = key;
        decryptedStream = new MemoryStream();
        switch (isEncrypted)
        {
            case true:
                {
                    // The CryptoStream reads ciphertext straight from where the header ended in
                    // the input stream.
                    using (CryptoStream decryptedDataCs = new CryptoStream(
                             inputStream,
                             aes.CreateDecryptor(),
                             CryptoStreamMode.Read)
                          )
                    {
                        switch (isCompressed)
                        {
                            case true:
                                StreamHelpers.CopyStreamBuffered(decryptedDataCs, decryptedStream);
                                break;
                            case false:
                                CopyStreamPieceByPiece(decryptedDataCs, decryptedStream);
                                break;
                        }
                    }
                    break;
                }
            case false:
                switch (isCompressed)
                {
                    case true:
                        StreamHelpers.CopyStreamBuffered(inputStream, decryptedStream);
                        break;
                    case false:
                        CopyStreamPieceByPiece(inputStream, decryptedStream);
                        break;
                }
                break;
        }
        // Rewound so callers read the output from its start rather than its end.
        decryptedStream.Position = 0;
        return decryptedStream;
    }

    private static void CopyStreamPieceByPiece(Stream source, Stream target)
    {
        // Copies until Read returns zero, writing only the count actually read each time.
        const int bufferSize = 4096;
        byte[] buffer = new byte[bufferSize];
        int read;
        while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            target.Write(buffer, 0, read);
    }
}
