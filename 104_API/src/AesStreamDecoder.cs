/*
 * Reads a header from the input, then copies the rest of the input into a new memory stream,
 * decrypting it when the header says so. The header holds two flags and a length-prefixed metadata
 * block that is XORed with a 4-byte mask and carries the AES IV and key. The header must be read
 * first, because the same input stream then supplies the payload.
 */
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;

/// <summary>
/// Holt Daten aus einem Stream und erstellt einen neuen Stream der entschlüsselt wurde 
/// </summary> 
internal class AesStreamDecoder
{
    public static MemoryStream DecryptStream(Stream input)
    {
        MemoryStream result;


        BinaryReader reader = new BinaryReader(input);
        Aes aes = Aes.Create();
        bool encrypted = reader.ReadBoolean();
        bool compressed = reader.ReadBoolean();
        // Metadaten lesen, sehr stümperhaft programmiert
        int metaLength = reader.ReadUInt16();
        byte[] meta = new byte[metaLength];
        reader.Read(meta, 0, metaLength);
        byte[] mask = new byte[4];
        reader.Read(mask, 0, 4);
        // The mask repeats every four bytes, so meta byte 5 is XORed with mask[1].
        for (int index = 0; index < metaLength; index++)
        {
            meta[index] = (byte)(meta[index] ^ mask[index % 4]);
        }
        BinaryReader metaReader = new BinaryReader(new MemoryStream(meta, false));
        // A string and a flag are read only to skip past them; the IV and then the key follow,
        // each preceded by a one-byte length.
        metaReader.ReadString();
        metaReader.ReadBoolean();
        int ivLength = metaReader.ReadByte();
        byte[] iv = new byte[ivLength];
        metaReader.Read(iv, 0, ivLength);
        aes.IV = iv;
        int keyLength = metaReader.ReadByte();
        byte[] key = new byte[keyLength];
        metaReader.Read(key, 0, keyLength);
        // Aes throws if the key length isn't a supported AES key size.
        aes.Key = key;
        result = new MemoryStream();
        if (encrypted)
        {
            // The decryptor reads from the input where the header ended, so the payload must start
            // there.
            CryptoStream crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read);
            try
            {
                if (compressed)
                {
                    StreamUtils.pet(crypto, result);
                }
                else
                {
                    CopyStream(crypto, result);
                }
            }
            finally
            {
                if (crypto != null)
                {
                    crypto.Dispose();
                }
            }
        }
        else
        {
            if (compressed)
            {
                StreamUtils.pet(input, result);
            }
            else
            {
                CopyStream(input, result);
            }
        }
        // Rewinds the result so the caller reads it from its first byte.
        result.Position = 0L;
        return result;
    }

    private static void CopyStream(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        int count;
        do
        {
            byte[] chunk = buffer;
            // The loop copies in chunks of up to 4096 bytes and stops when Read returns zero at
            // the end of the input.
            count = input.Read(chunk, 0, chunk.Length);
            if (count <= 0)
            {
                return;
            }
            output.Write(chunk, 0, count);
        }
        while (true);
    }
}
