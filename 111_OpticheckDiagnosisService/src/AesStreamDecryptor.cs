/*
 * Unpacks a payload stream. It reads two flags and a length-prefixed header whose bytes are
 * XOR-masked, and takes the AES IV and key from that header. It then decrypts and/or inflates the
 * rest of the input, or copies it unchanged, into a MemoryStream rewound to its start.
 */
using System.IO;
using System.Security.Cryptography;

internal class AesStreamDecryptor {
    public static MemoryStream DecryptStream(Stream input) {
        BinaryReader reader = new BinaryReader(input);
        Aes aes = Aes.Create();
        // Stream layout: encrypted flag, compressed flag, 16-bit header length, header bytes,
        // 4-byte mask, then the payload.
        bool encrypted = reader.ReadBoolean();
        bool compressed = reader.ReadBoolean();
        int headerLength = reader.ReadUInt16();
        byte[] header = new byte[headerLength];
        reader.Read(header, 0, headerLength);
        byte[] mask = new byte[4];
        reader.Read(mask, 0, 4);
        for (int pos = 0; pos < headerLength; pos++) {
            // The mask repeats every four bytes; for example, header byte 5 is XORed with mask[1].
            header[pos] = (byte)(header[pos] ^ mask[pos % 4]);
        }
        BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
        // The leading string and flag in the header are read only to step past them.
        headerReader.ReadString();
        headerReader.ReadBoolean();
        int ivLength = headerReader.ReadByte();
        byte[] iv = new byte[ivLength];
        headerReader.Read(iv, 0, ivLength);
        aes.IV = iv;
        int keyLength = headerReader.ReadByte();
        byte[] keyBytes = new byte[keyLength];
        headerReader.Read(keyBytes, 0, keyLength);
        // Setting an IV or key whose length AES does not accept throws here.
        aes.Key = keyBytes;
        MemoryStream output = new MemoryStream();
        if (encrypted) {
            using (CryptoStream cryptoStream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read)) {
                if (compressed)
                    Inflater.Decompress(cryptoStream, output);
                else
                    CopyStream(cryptoStream, output);
            }
        } else if (compressed) {
            Inflater.Decompress(input, output);
        } else {
            CopyStream(input, output);
        }
        output.Position = 0L;
        return output;
    }

    private static void CopyStream(Stream source, Stream destination) {
        byte[] buffer = new byte[4096];
        int read;
        while ((read = source.Read(buffer, 0, buffer.Length)) > 0) {
            destination.Write(buffer, 0, read);
        }
    }
}
