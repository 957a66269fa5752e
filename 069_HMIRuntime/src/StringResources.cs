/*
 * Serves numbered strings from a table that is built once, on first use, from an embedded
 * resource. The resource name comes from DecodeString, and the stream is passed through
 * ResourceDecryptor.DecryptStream before being read.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class StringResources {
	public static string GetString(int id) {
		return StringTable.Instance.Lookup(id);
	}
	public static string DecodeString(int key) {
		char[] chars = "\"\u000E!$".ToCharArray();
		for(int i = chars.Length - 1; i >= 0; i--) {
			chars[i] = (char)(chars[i] ^ 106 ^ key);
		}
		return new string(chars);
	}
	private sealed class StringTable {
		private static readonly StringDecoder decoder;
		public static readonly StringTable Instance;
		private Dictionary<int, string> strings;
		static StringTable() {
			decoder = new StringDecoder(DecodeString);
			Instance = new StringTable();
		}
		private StringTable() {
			Stream stream = ResourceDecryptor.DecryptStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(decoder(0)));
			BinaryReader reader = new BinaryReader(stream);
			long length = stream.Length;
			strings = new Dictionary<int, string>();
			while(stream.Position < length) {
				// Each key is derived from the string's offset in the stream, and Add throws on a
				// repeated key.
				strings.Add(((int)stream.Position + 5) ^ 14251, reader.ReadString());
			}
		}
		public string Lookup(int id) {
			// An unknown id throws KeyNotFoundException.
			return strings[id];
		}
	}
	private delegate string StringDecoder(int key);
}
