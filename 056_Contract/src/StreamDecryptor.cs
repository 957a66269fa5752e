using System.IO;
using System.Security.Cryptography;

/// <summary>
/// Implementation of the GDC logfile access.
/// </summary>
internal class StreamDecryptor
{
  #region Class methods
  /// <summary>
  /// Reads the GDC log file from the specified stream, decrypting it if it is encrypted, and returns the data as a memory stream.
  /// </summary>
  /// <param name="Source">Source stream to be read.</param>
  static public MemoryStream DecryptStream(Stream Source)
  {
    MemoryStream result = null;
    int index1;
    BinaryReader reader = new BinaryReader(Source);

    // read log file header
    Aes aes = Aes.Create();

    // Header layout in read order: encrypted flag, diag flag, 16-bit block length, key block, then
    // a 4-byte mask. The writer must use the same order.
    bool dataEncrypted = reader.ReadBoolean();
  	bool isDiagData = reader.ReadBoolean();
  	int length = reader.ReadUInt16();
    var data = new byte[length];
    reader.Read(data, 0, length);

  	var header = new byte[4];
    reader.Read(header, 0, 4);

    // decrypt the logfile
    for (index1 = 0; index1 < length; index1++)
    {
      // Each key-block byte is XORed with the mask byte at index % 4. For example, byte 5 uses
      // header[1].
      data[index1] = (byte)(data[index1] ^ header[index1 % 4]);
    }

    // Key block layout: length-prefixed string, fixed-IV flag, then IV and key, each preceded by a
    // one-byte length. Setting the Key throws if the key length is not valid for AES.
    BinaryReader keyReader = new BinaryReader(new MemoryStream(data, false));
    string keyID = keyReader.ReadString();
    bool fixedIV = keyReader.ReadBoolean();
    int ivLength = keyReader.ReadByte();
    byte[] iv = new byte[ivLength];
    keyReader.Read(iv, 0, ivLength);
    aes.IV = iv;

    int keyLength = keyReader.ReadByte();
    byte[] key = new byte[keyLength];
    keyReader.Read(key, 0, keyLength);
    aes.Key = key;

    result = new MemoryStream();
    // If the key is invalid, the the reading process will fail with a CryptographicException
    if (dataEncrypted)
    {
      // The payload starts right after the header at Source's current position. Disposing the
      // CryptoStream also closes Source.
      using (var cryptoStream = new CryptoStream(Source, aes.CreateDecryptor(), CryptoStreamMode.Read))
      {
        if (isDiagData)
        {
          StreamUtils.FillOutputStreamForDiag(cryptoStream, result);
        }
        else
        {
          FillOutputStreamDefault(cryptoStream, result);
        }
      }
    }
    else if (isDiagData)
    {
      StreamUtils.FillOutputStreamForDiag(Source, result);
    }
    else
    {
      FillOutputStreamDefault(Source, result);
    }

    // Rewound so the caller reads from the start.
    result.Position = 0;
    return result;
  }


  private static void FillOutputStreamDefault(Stream source, Stream result)
  {
    var buffer = new byte[4096];
    int len;
    while ((len = source.Read(buffer, 0, buffer.Length)) > 0)
    {
      result.Write(buffer, 0, len);
    }
  }
  #endregion // class methods
}
