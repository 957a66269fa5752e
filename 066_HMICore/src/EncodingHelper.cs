/*
 * Turns an encoded stream into a rewound MemoryStream. A prefix of two flags and a length-counted
 * header block is read, the header is unmasked with a four-byte XOR mask that follows it, and an
 * AES IV and key are taken from it. The remaining bytes are then decrypted or copied as they are,
 * with or without header skipping.
 */
using System.IO;
using System.Security.Cryptography;

internal class EncodingHelper
{
    public static MemoryStream ToDecodedMemoryStream(Stream stream)
    {
        var binaryReader1 = new BinaryReader(stream);
        var aes = Aes.Create();

        // Read order: encryption flag, header-skip flag, 16-bit header length, header bytes, then
        // four mask bytes.
        var useSymmetricEncryption = binaryReader1.ReadBoolean();
        var noHeader = binaryReader1.ReadBoolean();
        var securityHeaderDataCount = (int)binaryReader1.ReadUInt16();
        var securityHeaderData = new byte[securityHeaderDataCount];
        binaryReader1.Read(securityHeaderData, 0, securityHeaderDataCount);

        var prepareAccessParameters = new byte[4];
        binaryReader1.Read(prepareAccessParameters, 0, 4);

        // For example, header byte 5 is XORed with mask byte 5 % 4 = 1.
        for (var i = 0; i < securityHeaderDataCount; i++)
            securityHeaderData[i] = (byte)(securityHeaderData[i] ^ prepareAccessParameters[i % 4]);

        // A leading string and flag are read and discarded before the length-prefixed IV and key.
        var binaryReader2 = new BinaryReader(new MemoryStream(securityHeaderData, false));
        binaryReader2.ReadString();
        binaryReader2.ReadBoolean();
        var length2 = binaryReader2.ReadByte();
        var ivBytes = new byte[length2];
        binaryReader2.Read(ivBytes, 0, (int)length2);
        aes.IV = ivBytes;
        var length3 = binaryReader2.ReadByte();
        var keyBytes = new byte[length3];
        binaryReader2.Read(keyBytes, 0, (int)length3);
        aes.Key = keyBytes;

        var memoryStream = new MemoryStream();
        if (useSymmetricEncryption)
        {
            // Disposing the CryptoStream also closes the input stream.
            using (var cryptoStream = new CryptoStream(stream, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (noHeader)
                    StreamHelper.CopyStreamWithoutHeader(cryptoStream, memoryStream);
                else
                    EncodingHelper.CopyStream(cryptoStream, memoryStream);
            }
        }
        else if (noHeader)
        {
            StreamHelper.CopyStreamWithoutHeader(stream, memoryStream);
        }
        else
        {
            EncodingHelper.CopyStream(stream, memoryStream);
        }

        memoryStream.Position = 0L;
        return memoryStream;
    }

    /// <summary>
    /// Copies 4096-byte chunks until Read returns 0.
    /// </summary>
    private static void CopyStream(Stream input, Stream output)
    {
        var buffer = new byte[4096];
        int count;
        while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
            output.Write(buffer, 0, count);
    }
}
