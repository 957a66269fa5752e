/*
 * Turns a framed source stream into an in-memory copy of its payload. The frame holds two flags, a
 * length-prefixed header and a four-byte mask; the unmasked header supplies the AES IV and key,
 * and the flags choose whether the remaining source is decrypted, passed to CryptoHelpers.tnm,
 * both, or copied unchanged.
 */
using System.Security.Cryptography;
using System.IO;

internal class StreamDecryptor
{
	public static MemoryStream Decrypt (Stream source)
	{
		MemoryStream memoryStream = null;

		BinaryReader reader = new BinaryReader(source);
		Aes aes = Aes.Create();
		bool isEncrypted = reader.ReadBoolean();
		bool isPacked = reader.ReadBoolean();
		int headerLength = (int)reader.ReadUInt16();
		byte[] header = new byte[headerLength];
		reader.Read(header, 0, headerLength);
		byte[] mask = new byte[4];
		reader.Read(mask, 0, 4);

		// Byte i is unmasked with mask[i % 4], so header byte 5 uses mask[1].
		for (int index = 0; index < headerLength; index++)
		{
			header[index] = (byte)(header[index] ^ mask[index % 4]);
		}

		Stream streamAES = new MemoryStream(header, false);
		BinaryReader readerAES = new BinaryReader(streamAES);

		// Skips a leading string and flag that precede the IV length.
		readerAES.ReadString();
		readerAES.ReadBoolean();
		int ivLength = readerAES.ReadByte();
		byte[] iv = new byte[ivLength];
		readerAES.Read(iv, 0, ivLength);
		aes.IV = iv;
		int keyLength = readerAES.ReadByte();
		byte[] realKey = new byte[keyLength];
		readerAES.Read(realKey, 0, keyLength);
		aes.Key = realKey;

		memoryStream = new MemoryStream();

		if (isEncrypted)
		{
			using (CryptoStream cryptoStream = new CryptoStream(source, aes.CreateDecryptor(), CryptoStreamMode.Read))
			{
				if (isPacked)
				{
					CryptoHelpers.tnm(cryptoStream, memoryStream);
				}
				else
				{
					CopyStream(cryptoStream, memoryStream);
				}
			}
		}
		else if (isPacked)
		{
			CryptoHelpers.tnm(source, memoryStream);
		}
		else
		{
			CopyStream(source, memoryStream);
		}

		// Rewinds so callers read from the start.
		memoryStream.Position = 0L;
		return memoryStream;
	}

	private static void CopyStream (Stream input, Stream output)
	{
		byte[] buffer = new byte[4096];
		int readed;

		while ((readed = input.Read(buffer, 0, buffer.Length)) > 0)
		{
			output.Write(buffer, 0, readed);
		}
	}
}
