/*
 * Reads a stream with a header of two flags, a length-prefixed XOR-masked block holding a name, a
 * flag, the AES IV and the key, and then a payload. The payload is either decrypted with that IV
 * and key or read as-is, and it is copied into a memory stream that is rewound to the start.
 */
using System.IO;
using System.Security.Cryptography;

class AesFileDecryptor
{
	public static MemoryStream DecryptStream(Stream fileDataStream)
	{
		MemoryStream ms = null;

		int i = default;

		var r = new BinaryReader(fileDataStream);

		var enc = System.Security.Cryptography.Aes.Create();

		bool encrypted = r.ReadBoolean();
		bool raw = r.ReadBoolean();

		var nameLen = r.ReadUInt16();
		var nameData = new byte[nameLen];
		r.Read(nameData, 0, nameLen);

		// The four mask bytes follow the masked block and are applied cyclically, so block byte 5
		// uses mask byte 1 (5 % 4).
		var nameXor = new byte[4];
		r.Read(nameXor, 0, 4);

		for (i = 0; i < nameLen; ++i)
			nameData[i] ^= nameXor[i % 4];

		// The unmasked block is parsed with its own reader, so the outer reader stays at the first
		// payload byte.
		var hdrStm = new MemoryStream(nameData, writable: false);
		var hdrR = new BinaryReader(hdrStm);

		var name = hdrR.ReadString();
		var comp = hdrR.ReadBoolean();

		byte ivLen = hdrR.ReadByte();
		var iv = new byte[ivLen];
		hdrR.Read(iv, 0, ivLen);
		enc.IV = iv;

		byte keyLen = hdrR.ReadByte();
		var key = new byte[keyLen];
		hdrR.Read(key, 0, keyLen);

		enc.Key = key;

		ms = new MemoryStream();

		if (encrypted)
		{
			// Decryption starts at the file stream's current position, just after the header.
			using (var bufferStream = new CryptoStream(fileDataStream, enc.CreateDecryptor(), CryptoStreamMode.Read))
			{
				if (raw == true)
					StreamUtils.CopyStream(bufferStream, ms);
				else
					Decompress(bufferStream, ms);
			}
		}
		else if (raw == true)
			StreamUtils.CopyStream(fileDataStream, ms);
		else
			Decompress(fileDataStream, ms);

		ms.Position = 0;

		return ms;
	}

	static void Decompress(Stream istm, Stream ostm)
	{
		const int cbBuf = 4096;
		var buf = new byte[cbBuf];

		int nRd;
		while ((nRd = istm.Read(buf, 0, buf.Length)) > 0)
			ostm.Write(buf, 0, nRd);
	}
}
