/// <summary>
/// Maps integer ids to strings loaded once from an embedded assembly resource. The nested singleton
/// table builds itself in its static constructor. It gets the resource name from DecodeChars(0),
/// runs the stream through ResourceStreamDecoder.Decode, and keys each string by a value derived
/// from its byte offset.
/// </summary>
internal sealed class ResourceStrings
{
    public static string GetString(int id)
    {
        return ResourceStrings.StringTable.Instance.Lookup(id);
    }

    public static string DecodeChars(int id)
    {
        char[] array = "æâôý".ToCharArray();
        for (int index = array.Length - 1; index >= 0; index--)
        {
            // Each character is XORed with 151 and with the id, so a different id gives a
            // different result.
            array[index] = ((char)(array[index] ^ 151 ^ id));
        }

        return new string(array);
    }

    private sealed class StringTable
    {
        private static readonly ResourceStrings.DecodeHandler decoder;

        public static readonly ResourceStrings.StringTable Instance;

        private System.Collections.Generic.Dictionary<int, string> strings;

        static StringTable()
        {
            // The decoder must be assigned before Instance, because the private constructor calls
            // it.
            decoder = new ResourceStrings.DecodeHandler(ResourceStrings.DecodeChars);
            Instance = new ResourceStrings.StringTable();
        }

        private StringTable()
        {
            long length;
            System.IO.BinaryReader binaryReader;
            System.IO.MemoryStream memoryStream;
            memoryStream = ResourceStreamDecoder.Decode(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(ResourceStrings.StringTable)).Assembly.GetManifestResourceStream(decoder.Invoke(0)));
            strings = new System.Collections.Generic.Dictionary<int, string>();
            length = memoryStream.Length;
            binaryReader = new System.IO.BinaryReader(memoryStream);
            while (memoryStream.Position < length)
            {
                // The key is taken from the position before the read. The first string, at offset
                // 0, gets key (0+46)^12981 = 12955.
                strings.Add(((int)memoryStream.Position + 46) ^ 12981, binaryReader.ReadString());
            }
        }

        public string Lookup(int id)
        {
            // An unknown id throws KeyNotFoundException, because the lookup uses the dictionary
            // indexer.
            return strings[id];
        }
    }

    private delegate string DecodeHandler(int id);
}
