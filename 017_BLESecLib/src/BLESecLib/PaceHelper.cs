/*
 * Provides static cryptographic helpers built on BouncyCastle: SHA-256 session key derivation,
 * AES-128 CMAC, secure random bytes, single-block AES-128 encryption and decryption, and byte
 * array wiping. No state is shared between calls, because the digest, MAC and cipher objects are
 * created fresh inside the methods that use them. Encryption and decryption both go through one
 * private helper that requires a 16-byte key and a 16-byte block.
 */
using System;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Agreement;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.EC;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Macs;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;

namespace BLESecLib
{
	public static class PaceHelper
	{
		/// <summary>
		/// Hashes the secret followed by the counter as 4 big-endian bytes with SHA-256, then
		/// returns the first keyLen bytes of the 32-byte digest; for example, keyLen 16 yields
		/// digest bytes 0 to 15.
		/// </summary>
		public static byte[] KeyDerivationFunctionSession( byte[] secret, int counter, int keyLen )
		{
			if (secret.Length == 0)
				throw new Exception("secret");
			// The upper bound 32 is the SHA-256 digest size, so the Array.Copy below never reads
			// past the digest.
			if (keyLen < 1 || keyLen > 32)
				throw new Exception("keyLen");
			
			var sha256 = new Org.BouncyCastle.Crypto.Digests.Sha256Digest();
			sha256.Reset();
			// BitConverter follows host byte order, so the array is reversed on little-endian
			// hosts; counter 1 then always encodes as 00 00 00 01.
			byte[] cbytes = BitConverter.GetBytes(counter);
			bool isLE = BitConverter.IsLittleEndian;
			if (isLE)
				Array.Reverse(cbytes);
			
			sha256.BlockUpdate(secret, 0, secret.Length);
			sha256.BlockUpdate(cbytes, 0, cbytes.Length);
			
			var result = new byte[sha256.GetDigestSize()];
			sha256.DoFinal(result, 0);
			
			var keyBytes = new byte[keyLen];
			Array.Copy(result, keyBytes, keyBytes.Length);
			
			return keyBytes;
		}

		public static byte[] CryptoMACAES128( byte[] key, byte[] message )
		{
			// The CMAC is fixed to AES-128, so the key must be exactly 16 bytes.
			if (key.Length != 128/8)
			{
				throw new Exception("key");
			}
			var aes = new Org.BouncyCastle.Crypto.Engines.AesEngine();
			var cmac = new CMac(aes);
			var param = new KeyParameter(key);
			cmac.Init(param);
			cmac.BlockUpdate(message, 0, message.Length);
			// The MAC size equals the AES block size, which is 16 bytes.
			var result = new byte[cmac.GetMacSize()];
			cmac.DoFinal(result, 0);

			return result;
		}

		public static byte[] CryptoGenerateRandomData( int size )
		{
			var random = new Org.BouncyCastle.Security.SecureRandom();
			byte[] result = new byte[size];
			random.NextBytes(result);
			return result;
		}

		/// <summary>
		/// Transforms exactly one 16-byte block with no chaining or padding, and messages of any
		/// other length are rejected.
		/// </summary>
		private static byte[] Crypto_Encrypt_Decrypt( bool encrypt, byte[] key, byte[] message )
		{
			if (key.Length != 128/8)
			{
				throw new Exception("key");
			}
			
			if (message.Length != 128/8)
			{
				throw new Exception("message");
			}
			
			var engine = new Org.BouncyCastle.Crypto.Engines.AesEngine();
			byte[] result = new byte[engine.GetBlockSize()];
			engine.Init(encrypt, new KeyParameter(key));
			engine.ProcessBlock(message, 0, result, 0);
			engine.Reset();

			return result;
		}
		
		public static byte[] CryptoEncryptAES128_ECB( byte[] key, byte[] message )
		{
			var result = Crypto_Encrypt_Decrypt(true, key, message);
			return result;
		}
		
		public static byte[] CryptoDecryptAES128_ECB( byte[] key, byte[] message )
		{
			var result = Crypto_Encrypt_Decrypt(false, key, message);
			return result;
		}

		/**
		 * Wipes the byte array with 0
		 */
		public static void SetToZero( this byte[] b )
		{
			// A null array is accepted and left alone, so callers can wipe optional buffers
			// without checking first.
			if (b == null)
				return;

			for (int i = 0; i < b.Length; i++)
			{
				b[i] = 0;
			}
		}
	}
}
