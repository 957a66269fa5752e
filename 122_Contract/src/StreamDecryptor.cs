/*
 * Reads a header from a stream and unmasks an embedded metadata block with a four-byte XOR mask.
 * It takes the AES IV and key from that block, then copies the rest of the stream into a rewound
 * MemoryStream. The copy goes through an AES decryptor when the first flag is set, and through a
 * ResourceUtils reader instead of the plain copy when the second flag is set.
 */
using System.IO;
using System.Security.Cryptography;

internal class StreamDecryptor
{
    public static MemoryStream Decrypt(Stream rawStream)
    {
        MemoryStream result = null;

        var rawReader = new BinaryReader(rawStream);
        var aes = Aes.Create();

        // The header layout is two bool flags, a UInt16 length, that many masked metadata bytes
        // and four mask bytes. The payload follows directly after.
        var useRandomKey = rawReader.ReadBoolean();
        var useObfuscation = rawReader.ReadBoolean();

        var additionalPlainDataLength = rawReader.ReadUInt16();
        var additionalPlainData = new byte[additionalPlainDataLength];
        rawReader.Read(additionalPlainData, 0, additionalPlainDataLength);

        var xorMask = new byte[4];
        rawReader.Read(xorMask, 0, 4);

        // decrypt the additional plain data which also contains the AES key
        for (var i = 0; i < additionalPlainDataLength; ++i)
        {
            // Byte i is XORed with mask byte i % 4, so byte 5 uses mask byte 1.
            additionalPlainData[i] = (byte) (additionalPlainData[i] ^ xorMask[i % 4]);
        }

        var metadataReader = new BinaryReader(new MemoryStream(additionalPlainData, false));
        // A string and a bool are read only to skip past them to the IV length.
        metadataReader.ReadString();
        metadataReader.ReadBoolean();
        var ivSize = metadataReader.ReadByte();
        var iv = new byte[ivSize];
        metadataReader.Read(iv, 0, ivSize);
        aes.IV = iv;

        var keySize = metadataReader.ReadByte();
        var key = new byte[keySize];
        metadataReader.Read(key, 0, keySize);

        aes.Key = key;

        result = new MemoryStream();

        // When this flag is clear, the parsed key and IV go unused and the payload is copied
        // without decryption.
        if (useRandomKey)
        {
            using (var cryptoStream = new CryptoStream(rawStream, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (useObfuscation)
                    ResourceUtils.ReadObfuscated(cryptoStream, result);
                else
                    Read(cryptoStream, result);
            }
        }
        else
        {
            if (useObfuscation)
                ResourceUtils.ReadObfuscated(rawStream, result);
            else
                Read(rawStream, result);
        }

        // Rewinds the stream so callers read the output from its start.
        result.Position = 0;

        return result;
    }

    private static void Read(Stream inputStream, Stream outputStream)
    {
        var buffer = new byte[4096];

        int length;
        // Copies 4096-byte chunks until Read returns zero at the end of the stream.
        while ((length = inputStream.Read(buffer, 0, buffer.Length)) > 0)
        {
            outputStream.Write(buffer, 0, length);
        }
    }
}
