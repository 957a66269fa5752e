/*
 * Maps integer ids to strings stored in an embedded resource. On first use, the singleton table
 * opens the resource, whose name comes from DecodeString(0), decrypts it, and reads
 * length-prefixed strings until the stream ends. Each string is keyed by a value derived from its
 * byte offset.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class StringLookup
{
    public static string GetString(int id)
    {
        return EmbeddedStringTable.Instance.Lookup(id);
    }

    /// <summary>
    /// Each char is XORed with 132 and with the id, walking backward through the array.
    /// </summary>
    public static string DecodeString(int id)
    {
        char[] chArray = "ÐíÆÊ".ToCharArray();
        int index = chArray.Length;
        while (--index >= 0)
        {
            chArray[index] = (char) (chArray[index] ^ 132 ^ id);
        }
        return new string(chArray);
    }

    private sealed class EmbeddedStringTable
    {
        /// <summary>
        /// The static constructor must assign decoder before Instance, because the instance
        /// constructor invokes it.
        /// </summary>
        private static readonly StringDecoder decoder;
        public static readonly EmbeddedStringTable Instance;
        private Dictionary<int, string> strings;

        static EmbeddedStringTable()
        {
            decoder = new StringDecoder(DecodeString);
            Instance = new EmbeddedStringTable();
        }

        private EmbeddedStringTable()
        {
            MemoryStream input = StreamDecryptor.DecryptStream(typeof(EmbeddedStringTable).GetTypeInfo().Assembly.GetManifestResourceStream(decoder.Invoke(0)));
            this.strings = new Dictionary<int, string>();
            long length = input.Length;
            BinaryReader reader = new BinaryReader(input);
            while (input.Position < length)
            {
                // The key is computed from the offset before the read, so offset 0 gives
                // (0+52)^23452 = 23464.
                int index = ((int) input.Position + 52) ^ 23452;
                // Add throws if a key repeats, but distinct offsets always give distinct keys
                // because XOR with a constant is reversible.
                this.strings.Add(index, reader.ReadString());
            }
        }

        public string Lookup(int id)
        {
            // An id that matches no offset-derived key throws KeyNotFoundException.
            return this.strings[id];
        }
    }

    private delegate string StringDecoder(int id);
}
