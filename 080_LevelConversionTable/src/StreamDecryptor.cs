/*
 * Turns a flagged container stream into a readable MemoryStream. The first two flags say whether
 * the payload is AES-encrypted and whether it is gzip-compressed. A length-prefixed header,
 * XOR-masked with the four bytes after it, carries the IV and the key. The rest of the input is
 * decrypted and/or decompressed as the flags require, then copied into a new stream rewound to its
 * start.
 */
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;

internal class StreamDecryptor
{
	public static MemoryStream DecryptStream(Stream inputStream)
	{
		MemoryStream memoryStream = null;
		int i = default;
		BinaryReader binaryReader = new BinaryReader(inputStream);

		Aes aesAlg = System.Security.Cryptography.Aes.Create();
		bool b_encrypted = binaryReader.ReadBoolean();
		bool b_compressed = binaryReader.ReadBoolean();

		int header_length = binaryReader.ReadUInt16();

		byte[] header = new byte[header_length];
		binaryReader.Read(header, 0, header_length);

		byte[] keyshift = new byte[4];
		binaryReader.Read(keyshift, 0, 4);

		// Unmasks the header by cycling through the four key-shift bytes, so header byte 5 is
		// XORed with keyshift[1].
		for (i = 0; i < header_length; i++)
			header[i] = (byte)(header[i] ^ keyshift[i % 4]);

		BinaryReader header_reader = new BinaryReader(new MemoryStream(header, false));

		// The header starts with a string and a flag that are read only to skip past them.
		header_reader.ReadString();
		header_reader.ReadBoolean();

		int iv_size = header_reader.ReadByte();
		byte[] iv = new byte[iv_size];
		header_reader.Read(iv, 0, iv_size);
		aesAlg.IV = iv;

		int key_size = header_reader.ReadByte();
		byte[] key = new byte[key_size];
		header_reader.Read(key, 0, key_size);

		aesAlg.Key = key;

		memoryStream = new MemoryStream();

		if (b_encrypted)
		{
			using CryptoStream csDecrypt = new CryptoStream(inputStream, aesAlg.CreateDecryptor(), CryptoStreamMode.Read);
			if (b_compressed)
			{
				using GZipStream gzipStream = new GZipStream(csDecrypt, CompressionMode.Decompress);
				gzipStream.CopyTo(memoryStream);
			}
			else
			{
				CopyTo(csDecrypt, memoryStream);
			}
        }
        else
        {
			if (b_compressed)
			{
				using GZipStream gzipStream = new GZipStream(inputStream, CompressionMode.Decompress);
				gzipStream.CopyTo(memoryStream);
			}
			else
			{
				CopyTo(inputStream, memoryStream);
			}
		}
		// Rewound so the caller reads the result from its first byte.
		memoryStream.Position = 0;

		return memoryStream;
	}
	private static void CopyTo(Stream source, Stream target)
	{
		byte[] buffer = new byte[4096];
		int read;
		while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
		{
			target.Write(buffer, 0, read);
		}
	}
}
