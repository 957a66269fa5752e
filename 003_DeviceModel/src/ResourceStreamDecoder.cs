/*
 * Turns a packed resource stream into a readable MemoryStream. The stream starts with two flags
 * and a length-prefixed header masked by a 4-byte XOR key. The unmasked header holds the AES IV
 * and key. The rest of the input is then decrypted, passed through ysh.gca, both, or copied as is,
 * and the result is rewound.
 */
using System.IO;
using System.Security.Cryptography;

internal class ResourceStreamDecoder {
    public static MemoryStream Decode(Stream input) {
        var reader = new BinaryReader(input);
        var aes = Aes.Create();
        var isEncrypted = reader.ReadBoolean();
        var isCompressed = reader.ReadBoolean();
        // The header length is a 16-bit count, so a header holds at most 65535 bytes.
        int headerLength = reader.ReadUInt16();
        var header = new byte[headerLength];
        reader.Read(header, 0, headerLength);
        var mask = new byte[4];
        reader.Read(mask, 0, 4);
        for (var i = 0; i < headerLength; i++) {
            // The mask repeats every 4 bytes: header byte 5 is XORed with mask[1].
            header[i] ^= mask[i % 4];
        }
        var headerReader = new BinaryReader(new MemoryStream(header, false));
        // A string and a flag in the header are read only to move past them.
        headerReader.ReadString();
        headerReader.ReadBoolean();
        // The IV and the key are each stored as a one-byte length followed by that many bytes.
        int ivLength = headerReader.ReadByte();
        var iv = new byte[ivLength];
        headerReader.Read(iv, 0, ivLength);
        aes.IV = iv;
        int keyLength = headerReader.ReadByte();
        var key = new byte[keyLength];
        headerReader.Read(key, 0, keyLength);
        aes.Key = key;
        var output = new MemoryStream();
        if (isEncrypted) {
            // The decryptor reads the input from just after the mask, so the header must be
            // consumed first.
            using (var cryptoStream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read)) {
                if (isCompressed) {
                    ysh.gca(cryptoStream, output);
                } else {
                    CopyStream(cryptoStream, output);
                }
            }
        } else if (isCompressed) {
            ysh.gca(input, output);
        } else {
            CopyStream(input, output);
        }
        // Rewind so callers read from the start.
        output.Position = 0;
        return output;
    }

    private static void CopyStream(Stream source, Stream destination) {
        var buffer = new byte[4096];
        int read;
        // Copies in 4096-byte chunks until Read returns 0 at the end of the stream.
        while ((read = source.Read(buffer, 0, buffer.Length)) > 0) {
            destination.Write(buffer, 0, read);
        }
    }
}
