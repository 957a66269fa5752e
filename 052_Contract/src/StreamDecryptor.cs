/*
 * Turns a framed input stream into a readable MemoryStream. The frame holds two flags, a
 * length-prefixed header and a four-byte mask, and the header is unmasked first. The header
 * carries the AES IV and key, each preceded by a one-byte length. The rest of the input is then
 * decrypted with AES when the encrypted flag is set. It is passed through CryptoHelper.sqy when
 * packed, or copied unchanged otherwise.
 */
using System.IO;
using System.Security.Cryptography;

internal class StreamDecryptor {
  public static MemoryStream DecryptToMemory(Stream input) {
    var reader = new BinaryReader(input);
    var aes = Aes.Create();
    bool encrypted = reader.ReadBoolean();
    bool packed = reader.ReadBoolean();
    int headerLength = reader.ReadUInt16();
    byte[] header = new byte[headerLength];
    reader.Read(header, 0, headerLength);
    byte[] mask = new byte[4];
    reader.Read(mask, 0, 4);

    for (int index = 0; index < headerLength; index++) {
      // The mask repeats every four bytes, so header byte 5 is XORed with mask[1].
      header[index] = (byte)(header[index] ^ mask[index % 4]);
    }

    var headerReader = new BinaryReader(new MemoryStream(header, false));
    // A string and a flag come first in the header and are read only to skip past them.
    headerReader.ReadString();
    headerReader.ReadBoolean();
    int ivLength = headerReader.ReadByte();
    var iv = new byte[ivLength];
    headerReader.Read(iv, 0, ivLength);
    // The IV and key are assigned even when the body is not encrypted, so the header must still
    // hold sizes that AES accepts.
    aes.IV = iv;
    int keyLength = headerReader.ReadByte();
    var key = new byte[keyLength];
    headerReader.Read(key, 0, keyLength);
    aes.Key = key;

    var result = new MemoryStream();
    if (encrypted) {
      using (var cryptoStream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read)) {
        if (packed) {
          CryptoHelper.sqy(cryptoStream, result);
        } else {
          CopyStream(cryptoStream, result);
        }
      }
    } else {
      if (packed) {
        CryptoHelper.sqy(input, result);
      } else {
        CopyStream(input, result);
      }
    }

    // Rewinds the stream so callers read from the start rather than from where the writes ended.
    result.Position = 0;
    return result;
  }

  private static void CopyStream(Stream source, Stream destination) {
    byte[] buffer = new byte[4096];
    int count;

    while ((count = source.Read(buffer, 0, buffer.Length)) > 0) {
      destination.Write(buffer, 0, count);
    }
  }
}
