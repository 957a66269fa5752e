using System.IO;
using System.Security.Cryptography;

internal struct IntPair
{
    public int First;
    public int Second;
}

internal class EncryptedStreamReader
{
    #region En/Decryption Helper

    /// <summary>
    /// Reads the masked header of the input stream, which holds the vector and the key,
    /// and copies the rest of the stream into memory. The rest is decrypted if the first
    /// flag is set and inflated if the second flag is set.
    /// </summary>
    /// <param name="input">the input stream with the header and the payload</param>
    /// <returns>the payload, positioned at its start</returns>
    public static MemoryStream DecryptStream(Stream input)
    {
        MemoryStream output = null;
        BinaryReader br = new BinaryReader(input);
        Aes aes = Aes.Create();
        bool ishead = br.ReadBoolean();
        bool saltused = br.ReadBoolean();
        // The header length is a 16-bit count, so the masked block is 0 to 65535 bytes.
        var len = (int)br.ReadUInt16();
        byte[] cipher = new byte[len];
        br.Read(cipher, 0, len);
        byte[] salt = new byte[4];
        br.Read(salt, 0, 4);
        // Unmask with the salt repeated every 4 bytes: byte 5 is XORed with salt[1], since 5 % 4 =
        // 1.
        for (int i = 0; i < len; ++i)
        {
            cipher[i] = (byte)(cipher[i] ^ salt[i % 4]);
        }
        BinaryReader obr = new BinaryReader(new MemoryStream(cipher, false));
        // The tag must still be read to reach the IV length byte.
        obr.ReadString(); // skip tag
        obr.ReadBoolean(); // skip unnecessary bool
        // A single length byte each, so the IV and key are at most 255 bytes.
        int ds = (int)obr.ReadByte();
        byte[] iv = new byte[ds];
        obr.Read(iv, 0, ds);
        aes.IV = iv;
        int ks = (int)obr.ReadByte();
        byte[] key = new byte[ks];
        obr.Read(key, 0, ks);
        aes.Key = key;
        output = new MemoryStream();
        if (ishead)
        {
            // Decrypts from where the header reads stopped, so those reads must come first;
            // disposing this also closes input.
            using (var ccs = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                if (saltused)
                {
                    Inflater.CopyStream(ccs, output);
                }
                else
                {
                    CopyRawStream(ccs, output);
                }
            }
        }
        else
        {
            if (saltused)
            {
                Inflater.CopyStream(input, output);
            }
            else
            {
                CopyRawStream(input, output);
            }
        }
        // Rewound so callers read from the payload start.
        output.Position = 0;
        return output;
    }

    private static void CopyRawStream(Stream input, Stream output)
    {
        int bytesRead;
        byte[] buffer = new byte[4096];
        while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, bytesRead);
        }
    }

    #endregion
}
