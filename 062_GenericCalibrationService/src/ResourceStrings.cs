/*
 * Looks up strings stored in an embedded resource by integer id. On first use, the nested table's
 * static instance reads the whole resource, whose name comes from XorDecode through a delegate,
 * and keys each string by its byte offset. GetString then fetches from that table.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class ResourceStrings
{
    public static string GetString(int id)
    {
        return ResourceStrings.ResourceTable.Instance.GetEntry(id);
    }

    public static string XorDecode(int id)
    {
        char[] array = "(\"\u000b%".ToCharArray();
        for (int i = array.Length - 1; i >= 0; i--)
        {
            // Each character is XORed with 103 and with id, so only the right id yields the
            // resource name.
            array[i] = (char)(array[i] ^ 103 ^ id);
        }
        return new string(array);
    }

    private sealed class ResourceTable
    {
        private static readonly ResourceStrings.StringDecoder decoder = new ResourceStrings.StringDecoder(ResourceStrings.XorDecode);

        public static readonly ResourceStrings.ResourceTable Instance = new ResourceStrings.ResourceTable();

        private Dictionary<int, string> entries;

        private ResourceTable()
        {
            MemoryStream stream = StreamUtility.ToMemoryStream(typeof(ResourceStrings.ResourceTable).GetTypeInfo().Assembly.GetManifestResourceStream(decoder(0)));
            this.entries = new Dictionary<int, string>();
            long length = stream.Length;
            BinaryReader binaryReader = new BinaryReader(stream);
            // Each ReadString consumes one length-prefixed string and advances Position, so the
            // loop stops at the stream's end.
            while (stream.Position < length)
            {
                // The key is the string's starting offset plus 92, XORed with 29869. The first
                // string, at offset 0, gets 92 ^ 29869 = 29937. XOR is one-to-one, so distinct
                // offsets never collide in Add.
                this.entries.Add(((int)stream.Position + 92) ^ 29869, binaryReader.ReadString());
            }
        }

        public string GetEntry(int id)
        {
            // An id that is not in the table throws KeyNotFoundException.
            return this.entries[id];
        }
    }

    private delegate string StringDecoder(int id);
}
