/*
 * Unpacks a stream made of two flag bytes, a length-prefixed header masked by a four-byte XOR key,
 * and a payload, and returns the payload in a MemoryStream rewound to 0. The unmasked header
 * carries the AES IV and key. The first flag chooses AES decryption of the remaining input, and
 * the second chooses StreamHelpers.vdk over the local copy loop.
 */
using System.IO;
using System.Security.Cryptography;

internal class AesStreamHelper
{
	public static MemoryStream ReadEncryptedStream(Stream input)
	{
		BinaryReader binaryReader = new BinaryReader(input);
		Aes aes = Aes.Create();
		bool isEncrypted = binaryReader.ReadBoolean();
		bool useStreamHelpers = binaryReader.ReadBoolean();
		int headerLength = binaryReader.ReadUInt16();
		byte[] header = new byte[headerLength];
		binaryReader.Read(header, 0, headerLength);
		byte[] mask = new byte[4];
		binaryReader.Read(mask, 0, 4);
		// Each header byte i is XORed with mask byte i % 4, so byte 5 uses mask byte 1.
		for (int index = 0; index < headerLength; index++)
		{
			header[index] = (byte)(header[index] ^ mask[index % 4]);
		}
		BinaryReader headerReader = new BinaryReader(new MemoryStream(header, writable: false));
		// A string and a flag are read only to reach the IV.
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
			CryptoStream cryptoStream = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read);
			try
			{
				if (useStreamHelpers)
				{
					StreamHelpers.vdk(cryptoStream, result);
				}
				else
				{
					CopyStream(cryptoStream, result);
				}
			}
			finally
			{
				if (cryptoStream != null)
				{
					cryptoStream.Dispose();
				}
			}
		}
		else if (useStreamHelpers)
		{
			StreamHelpers.vdk(input, result);
		}
		else
		{
			CopyStream(input, result);
		}
		result.Position = 0L;
		return result;
	}

	private static void CopyStream(Stream source, Stream destination)
	{
		byte[] buffer = new byte[4096];
		int bytesRead;
		while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
		{
			destination.Write(buffer, 0, bytesRead);
		}
	}
}
