/*
 * Serves strings by integer key from a table built once from an embedded assembly resource.
 * XorDecode(0) gives the resource name, StreamDecryptor turns the stream into readable bytes, and
 * the constructor reads it as consecutive length-prefixed strings.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class StringResources
{
    public static string GetString(int id) => ResourceTable.Instance.Lookup(id);

    public static string XorDecode(int id)
    {
        var chars = ";:8 ".ToCharArray();
        // Walks the characters from last to first, XORing each with 86 ^ id.
        for (int i = chars.Length; --i >= 0; )
        {
            chars[i] ^= (char)(86 ^ id);
        }

        return new string(chars);
    }

    private delegate string StringDecoder(int id);

    private sealed class ResourceTable
    {
        /// <summary>
        /// Must stay above Instance: static fields initialize in textual order, so the constructor
        /// would otherwise find decoder null.
        /// </summary>
        private static readonly StringDecoder decoder = XorDecode;
        public static readonly ResourceTable Instance = new ResourceTable();
        private Dictionary<int, string> entries;

        private ResourceTable()
        {
            var stream = StreamDecryptor.DecryptToMemory(typeof(ResourceTable).GetTypeInfo().Assembly.GetManifestResourceStream(decoder(0)));
            long length = stream.Length;
            var reader = new BinaryReader(stream);
            entries = new Dictionary<int, string>();
            while (stream.Position < length)
            {
                // Each key is the string's start offset plus one, XORed with 29054; the first
                // string, at offset 0, gets 1 ^ 29054 = 29055.
                entries.Add(((int)stream.Position + 1) ^ 29054, reader.ReadString());
            }
        }

        /// <summary>
        /// An unknown id throws KeyNotFoundException.
        /// </summary>
        public string Lookup(int id) => entries[id];
    }
}
