/*
 * Returns strings by integer id from a table read once from an embedded assembly resource. The
 * nested table's constructor opens the resource named by Translation(0) and decodes it with
 * ResourceStreamDecoder. It then reads length-prefixed strings until the stream ends, keying each
 * one by its transformed start offset.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class LocalizationService
{
    public static string Get(int id)
    {
        return StringTable.Value.GetResourceString(id);
    }

    public static string Translation(int id)
    {
        var key = new char[] { };
        for (var i = key.Length - 1; i >= 0; i--)
        {
            key[i] = (char)(key[i] ^ 121 ^ id);
        }
        return new string(key);
    }

    private sealed class StringTable
    {
        /// <summary>
        /// This field must come before Value, because static fields initialize in order and the
        /// constructor that builds Value calls it.
        /// </summary>
        private static readonly GetString getString = new GetString(LocalizationService.Translation);
        
        public static readonly StringTable Value = new StringTable();

        private Dictionary<int, string> strings;

        private StringTable()
        {
            var stream = ResourceStreamDecoder.Decode(
                IntrospectionExtensions.GetTypeInfo(typeof(StringTable)).Assembly
                    .GetManifestResourceStream(getString(0)));
            strings = new Dictionary<int, string>();
            var reader = new BinaryReader(stream);
            var length = stream.Length;
            while (stream.Position < length)
            {
                // The offset is taken before ReadString advances the stream.
                strings.Add(((int)stream.Position + 27) ^ -1997502208, reader.ReadString());
            }
        }

        public string GetResourceString(int id)
        {
            return strings[id];
        }
    }

    private delegate string GetString(int id);
}
