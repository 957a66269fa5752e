/*
 * Reads a header from the input stream, unmasks an embedded key block by XOR with a four-byte
 * mask, and takes an AES IV and key from that block. It then either decrypts the rest of the
 * stream with AES or reads it as is, and passes it through StreamUtil.Decode or a plain copy
 * depending on a second header flag. The result comes back as a memory stream rewound to its
 * start.
 */
using System;
using System.IO;
using System.Security.Cryptography;

/// <summary>
/// Legacy file protection.
/// </summary>
internal class StreamDecryptor
{
    /// <summary>
    /// Decrypt a stream.
    /// </summary>
    /// <param name="encodedStream"></param>
    public static MemoryStream DecryptToMemory(Stream encodedStream)
    {
        MemoryStream decodedStream = null;
        int index = -1;

        BinaryReader br = new BinaryReader(encodedStream);
        // Read header
        Aes aesAlg = Aes.Create();
        // The first flag chooses AES decryption of the remaining content; the second chooses
        // StreamUtil.Decode over a plain copy.
        bool MessagEnrypted = br.ReadBoolean();
        bool encryptContent = br.ReadBoolean();
        int XKey1Size = br.ReadUInt16();
        Byte[] XKey1 = new Byte[XKey1Size];
        br.Read(XKey1, 0, XKey1Size);
        Byte[] xkey2 = new Byte[4];
        br.Read(xkey2, 0, 4);

        // Decode key header.
        for (index = 0; index < XKey1Size; index++)
        {
            // index & 3 cycles through the four mask bytes, so key byte 5 uses mask byte 1.
            XKey1[index] = (byte)(XKey1[index] ^ xkey2[index & 3]);
        }

        BinaryReader brk1 = new BinaryReader(new MemoryStream(XKey1, false));
        // A string and a boolean come before the IV in the unmasked block; they are read and
        // discarded only to reach the IV.
        brk1.ReadString();
        brk1.ReadBoolean();
        int ivSize = brk1.ReadByte();
        byte[] iv = new byte[ivSize];
        brk1.Read(iv, 0, ivSize);
        aesAlg.IV = iv;

        // Read content decryption key
        int keySize = brk1.ReadByte();
        byte[] key = new byte[keySize];
        brk1.Read(key, 0, keySize);

        aesAlg.Key = key;
        decodedStream = new MemoryStream();

        // Decode remaining content
        if (MessagEnrypted == true)
        {
            // The decryptor reads from wherever the header reads left the input stream.
            using (CryptoStream csDecrypt = new CryptoStream(encodedStream, aesAlg.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (encryptContent == false)
                {
                    CopyStream(csDecrypt, decodedStream);
                }
                else
                {
                    StreamUtil.Decode(csDecrypt, decodedStream);
                }
            }
        }
        else
        {
            if (encryptContent == false)
            {
                CopyStream(encodedStream, decodedStream);
            }
            else
            {
                StreamUtil.Decode(encodedStream, decodedStream);
            }
        }

        // Rewinds so callers read the decoded data from the beginning.
        decodedStream.Position = 0;
        return decodedStream;
    }

    /// <summary>
    /// Copy the content of a stream in a recipient stream.
    /// </summary>
    /// <param name="encodedStream"></param>
    /// <param name="decodedStream"></param>
    private static void CopyStream(Stream encodedStream, Stream decodedStream)
    {
        Byte[] buffer = new Byte[4 * 1024];
        while (true)
        {
            // A read of zero marks end of input, and each pass writes only the readSize bytes
            // actually read.
            int readSize = encodedStream.Read(buffer, 0, buffer.Length);
            if (readSize <= 0)
            {
                return;
            }

            decodedStream.Write(buffer, 0, readSize);
        }
    }
}
