/*
 * Turns a packed resource stream into a new MemoryStream positioned at zero. Two flags and a
 * length-prefixed header come first; the header is XOR-unmasked and then supplies the AES IV and
 * key. The rest of the source is decrypted or read directly, then handed to icr.rug or copied raw.
 */
using System.IO;
using System.Security.Cryptography;

internal class ResourceStreamReader
{
	public static MemoryStream ReadResource(Stream source)
	{
		var reader = new BinaryReader(source);
		var aes = Aes.Create();
		var isEncrypted = reader.ReadBoolean();
		var isCompressed = reader.ReadBoolean();
		// The header length is an unsigned 16-bit value, so the header holds at most 65535 bytes.
		int headerLength = reader.ReadUInt16();
		var header = new byte[headerLength];
		reader.Read(header, 0, headerLength);
		var mask = new byte[4];
		reader.Read(mask, 0, 4);
		// Byte i is XORed with mask[i % 4]; for example, byte 6 uses mask[2].
		for (var i = 0; i < headerLength; i++)
		{
			header[i] = (byte)(header[i] ^ mask[i % 4]);
		}

		var headerReader = new BinaryReader(new MemoryStream(header, writable: false));
		headerReader.ReadString();
		headerReader.ReadBoolean();
		int ivLength = headerReader.ReadByte();
		var iv = new byte[ivLength];
		headerReader.Read(iv, 0, ivLength);
		aes.IV = iv;
		int keyLength = headerReader.ReadByte();
		var key = new byte[keyLength];
		headerReader.Read(key, 0, keyLength);
		aes.Key = key;

		var result = new MemoryStream();
		if (isEncrypted)
		{
			// Disposing the CryptoStream also closes source, because it is created without leaving
			// the inner stream open.
			using (var cryptoStream = new CryptoStream(source, aes.CreateDecryptor(), CryptoStreamMode.Read))
			{
				if (isCompressed)
				{
					icr.rug(cryptoStream, result);
				}
				else
				{
					CopyStream(cryptoStream, result);
				}
			}
		}
		else
		{
			if (isCompressed)
			{
				icr.rug(source, result);
			}
			else
			{
				CopyStream(source, result);
			}
		}

		// Rewinds the copy so callers read from its first byte.
		result.Position = 0L;
		return result;
	}

	/// <summary>
	/// Moves 4096-byte chunks until Read returns 0 at the end of the stream.
	/// </summary>
	private static void CopyStream(Stream source, Stream target)
	{
		var buffer = new byte[4096];
		int bytesRead;
		while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
		{
			target.Write(buffer, 0, bytesRead);
		}
	}
}
