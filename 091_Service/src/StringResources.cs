/*
 * Builds a table of strings from an embedded resource stream and returns them by a numeric key.
 * The nested singleton reads the whole stream once, on first use, and GetString looks entries up
 * in it.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class StringResources
{
	private sealed class StringTable
	{
		private static readonly StringDecoder decoder;

		public static readonly StringTable Instance;

		private Dictionary<int, string> entries;

		static StringTable()
		{
			// The decoder must be assigned before Instance is built, because the constructor calls
			// it to get the resource name.
			decoder = new StringDecoder(DecryptText);
			Instance = new StringTable();
		}

		private StringTable()
		{
			MemoryStream memoryStream = ResourceStreamHelper.gfp(typeof(StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(decoder(0)));
			long length = memoryStream.Length;
			BinaryReader binaryReader = new BinaryReader(memoryStream);
			entries = new Dictionary<int, string>();
			while (memoryStream.Position < length)
			{
				// Each key is the string's start offset plus 51, XORed with 24770, so offset 0
				// gives 24817.
				entries.Add(((int)memoryStream.Position + 51) ^ 24770, binaryReader.ReadString());
			}
		}

		public string GetEntry(int id)
		{
			// An unknown id throws KeyNotFoundException.
			return entries[id];
		}
	}

	private delegate string StringDecoder(int id);

	public static string GetString(int id)
	{
		return StringTable.Instance.GetEntry(id);
	}

	public static string DecryptText(int id)
	{
		char[] array = "ÍÐÝûñ".ToCharArray();
		// Every character is XORed with 149 ^ id, working from the last character back.
		int key = 149 ^ id;
		int num = array.Length;
		while (--num >= 0)
		{
			array[num] = (char)(array[num] ^ key);
		}
		return new string(array);
	}
}
