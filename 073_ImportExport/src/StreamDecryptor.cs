using System.IO;
using System.Security.Cryptography;

/// <summary>
/// Provides operations for deciphering a given ciphertext stream and
/// releasing a plaintext stream for further processing.
/// </summary>
class StreamDecryptor{
  /// <summary>
  /// Deciphers the specified encrypted file/stream and releases
  /// a stream with the deciphered content.
  /// </summary>
  public static MemoryStream DecryptToMemory (Stream toDecrypt) {
    MemoryStream releasedDecryptedStream = null;
    int xorIndex = 0;
    BinaryReader encStreamReader = new BinaryReader(toDecrypt);
    byte[] xorKey = new byte[4];
    Aes aesAlgorithm = Aes.Create();
    // file name flag is read but not evaluated
    encStreamReader.ReadBoolean();
    // The second header flag decides whether NumberSource.reg or a plain copy writes the decrypted
    // data.
    bool toReadData = encStreamReader.ReadBoolean();
    // encrypted archive raw
    int encArchiveLength = encStreamReader.ReadUInt16(); // enc. archive length
    // The length is read as an unsigned 16-bit value, so the archive holds at most 65535 bytes.
    byte[] encArchive = new byte[encArchiveLength];
    encStreamReader.Read(encArchive, 0, encArchiveLength);
    // XorKey raw
    encStreamReader.Read(xorKey, 0, 4);
    // The 4-byte key repeats by index, so byte 6 is XORed with key byte 2.
    while (xorIndex < encArchiveLength) {
      // Decrypt raw archive
      encArchive[xorIndex] = (byte)(encArchive[xorIndex] ^ xorKey[xorIndex % 4]);
      xorIndex++;
    }
    // The fields must be read in this order: description, flag, length-prefixed IV, then
    // length-prefixed key.
    BinaryReader decArchiveReader = new BinaryReader(new MemoryStream(encArchive,false));
    // archive depiction
    decArchiveReader.ReadString();
    // file name flag of the archive
    decArchiveReader.ReadBoolean();
    // iv raw
    int ivLength = decArchiveReader.ReadByte();
    byte[] encAlgIV = new byte[ivLength];
    decArchiveReader.Read(encAlgIV, 0, ivLength);
    // Aes accepts only a 16-byte IV and 16, 24 or 32-byte keys, and throws on any other length.
    aesAlgorithm.IV = encAlgIV;
    // enc. key raw
    int encAlgKeyLength = decArchiveReader.ReadByte();
    byte[] encAlgKey = new byte[encAlgKeyLength];
    decArchiveReader.Read(encAlgKey, 0, encAlgKeyLength);
    aesAlgorithm.Key = encAlgKey;
    // The CryptoStream reads the ciphertext that follows the XOR key in toDecrypt, so every header
    // read must consume exactly its length.
    releasedDecryptedStream = new MemoryStream();
    // decrypt
    using (CryptoStream cs = new CryptoStream(toDecrypt, aesAlgorithm.CreateDecryptor(), CryptoStreamMode.Read))
    {
      if (toReadData) {
        NumberSource.reg(cs, releasedDecryptedStream);
      }
      else
        CopyStream(cs, releasedDecryptedStream);
    }
    // necessary to set position 0 of the stream so that reading is possible from the start-point of the stream
    releasedDecryptedStream.Position = 0;
    // return stream with deciphered content
    return releasedDecryptedStream;
  }
  /// <summary>
  /// as outsourced sub-module the copyStream method
  /// performs the read/write operations to/with
  /// the affected streams to copy from one stream (source)
  /// to another stream (destination).
  /// </summary>
  private static void CopyStream(Stream source, Stream destination) {
    int bytesRead;
    byte[] buffer = new byte[4096];
    // Copying stops once Read returns 0, which marks the end of the source.
    while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0) {
      destination.Write(buffer, 0, bytesRead);
    }
  }
}
