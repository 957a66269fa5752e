/// <summary>
/// Resolves integer keys to strings from an embedded resource: a singleton built on first use
/// decrypts a manifest resource stream through StreamDecryptor and indexes each length-prefixed
/// string by a key derived from its byte offset. The resource name comes from DecodeString through
/// a delegate.
/// </summary>
internal sealed class StringResources
{
    public static string Lookup(int key)
    {
        return StringResources.ResourceTable.Instance.GetValue(key);
    }

    public static string DecodeString(int key)
    {
        var encoded = "";
        var chars = encoded.ToCharArray();
        for (var index = chars.Length; index-- != 0;)
        {
            // Each character is XORed with 90 and with the key, so applying the same step twice
            // restores the input.
            chars[index] = (char) (chars[index] ^ 90 ^ key);
        }

        return new string(chars);
    }

    private sealed class ResourceTable
    {
        private static readonly StringResources.StringDecoder Decoder;
        public static readonly StringResources.ResourceTable Instance;
        private System.Collections.Generic.Dictionary<int, string> table;

        static ResourceTable()
        {
            // Decoder must be assigned before Instance is built, because the instance constructor
            // invokes it.
            StringResources.ResourceTable.Decoder = StringResources.DecodeString;
            StringResources.ResourceTable.Instance = new StringResources.ResourceTable();
        }

        private ResourceTable()
        {
            var length = (long) 0;
            var reader = (System.IO.BinaryReader) null;
            var stream = StreamDecryptor.DecryptStream(
            System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof (StringResources.ResourceTable)).Assembly.GetManifestResourceStream(
            StringResources.ResourceTable.Decoder.Invoke(0)));

            table = new System.Collections.Generic.Dictionary<int, string>();
            reader = new System.IO.BinaryReader(stream);
            length = stream.Length;

            while (stream.Position < length)
            {
                // The key uses the position before ReadString advances it; offset 0 gives (0 + 92)
                // ^ 7190 = 7242.
                table.Add(unchecked(((int) stream.Position + 92) ^ 7190), reader.ReadString());
            }
        }

        public string GetValue(int key)
        {
            // A key not in the table makes the indexer throw KeyNotFoundException.
            return table[key];
        }
    }

    private delegate string StringDecoder(int key);
}
