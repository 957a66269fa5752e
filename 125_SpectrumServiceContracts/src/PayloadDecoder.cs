using System.IO;
using System.Security.Cryptography;

internal class PayloadDecoder
{
	public static MemoryStream DecryptPayload(Stream source)
	{
		BinaryReader reader = new BinaryReader(source);
		Aes aes = Aes.Create();
		bool isEncrypted = reader.ReadBoolean();
		bool isCompressed = reader.ReadBoolean();
		int headerLength = reader.ReadUInt16();
		byte[] header = new byte[headerLength];
		reader.Read(header, 0, headerLength);
		byte[] mask = new byte[4];
		reader.Read(mask, 0, 4);
		// Unmasks the header in place, cycling the four mask bytes. For example, header byte 5 is
		// XORed with mask[1].
		for (int i = 0; i < headerLength; i++)
		{
			header[i] = (byte)(header[i] ^ mask[i % 4]);
		}

		BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
		// The leading string and flag are read only to reach the IV length that follows them.
		headerReader.ReadString();
		headerReader.ReadBoolean();
		int ivLength = headerReader.ReadByte();
		byte[] iv = new byte[ivLength];
		headerReader.Read(iv, 0, ivLength);
		aes.IV = iv;
		int keyLength = headerReader.ReadByte();
		byte[] key = new byte[keyLength];
		headerReader.Read(key, 0, keyLength);
		aes.Key = key;

		MemoryStream result = new MemoryStream();
		if (isEncrypted)
		{
			using (CryptoStream crypto = new CryptoStream(source, aes.CreateDecryptor(), CryptoStreamMode.Read))
			{
				// Decompression runs on the decrypted stream, so decryption always comes first.
				if (isCompressed)
				{
					StreamHelpers.rxv(crypto, result);
				}
				else
				{
					CopyStream(crypto, result);
				}
			}
		}
		else if (isCompressed)
		{
			StreamHelpers.rxv(source, result);
		}
		else
		{
			CopyStream(source, result);
		}

		// Rewound so the caller reads the decoded bytes from the start.
		result.Position = 0L;
		return result;
	}

	private static void CopyStream(Stream source, Stream target)
	{
		byte[] buffer = new byte[4096];
		while (true)
		{
			int bytesRead = source.Read(buffer, 0, buffer.Length);
			if (bytesRead <= 0)
			{
				return;
			}
			target.Write(buffer, 0, bytesRead);
		}
	}
}
