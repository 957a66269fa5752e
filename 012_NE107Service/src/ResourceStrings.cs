/*
 * Loads a string table from an embedded manifest resource once, on first use, and returns entries
 * by integer key; two separate methods map a few fixed integers to fixed results. The resource
 * name comes from DecodeChars(0), the stream passes through StreamDecoder.ufq, and each string is
 * keyed by its start offset.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal sealed class ResourceStrings
{
    /// <summary>
    /// Gives fixed results for 67, 80, 84, 86, 88 and 92, and -1 otherwise; for example, 86 makes
    /// value - 84 equal 2, so it returns -13.
    /// </summary>
    internal static int ResolveTableIndex(int index)
    {
        int value = index;
        if (value <= 80) {
            if (value == 67) {
                return -18;
            }
            if (value == 80) {
                return 12;
            }
        } else {
            switch (value - 84) {
            case 0:
                return 10;
            case 2:
                return -13;
            case 4:
                return 24;
            default:
                if (value == 92) {
                    return -14;
                }
            break;
            }
        }

        return -1;
    }

    public static string LookupString(int index)
    {
        // The dictionary indexer throws KeyNotFoundException for a key no stored string has.
        return ResourceStringTable.Instance.GetEntry(index);
    }

    private delegate string DecodeStringHandler(int index);

    private sealed class ResourceStringTable
    {
        private static readonly DecodeStringHandler decoder;

        public static readonly ResourceStringTable Instance;

        static ResourceStringTable()
        {
            // The decoder is assigned before Instance is built, because the constructor calls it
            // for the resource name.
            decoder = DecodeChars;
            Instance = new ResourceStringTable();
        }

        public string GetEntry(int index)
        {
            return entries[index];
        }

        private Dictionary<int, string> entries;

        private ResourceStringTable()
        {
            Stream stream = typeof(ResourceStringTable).GetTypeInfo().Assembly.GetManifestResourceStream(decoder(0));
            MemoryStream memoryStream = StreamDecoder.ufq(stream);
            entries = new Dictionary<int, string>();
            long length = memoryStream.Length;
            BinaryReader binaryReader = new BinaryReader(memoryStream);
            while (memoryStream.Position < length)
            {
                // Position is read before ReadString advances it, so position 0 gives key (0 + 21)
                // ^ 7120 = 7109; distinct positions always give distinct keys.
                entries.Add(((int)memoryStream.Position + 21) ^ 7120, binaryReader.ReadString());
            }
        }
    }

    internal static int ResolveSmallIndex(int index)
    {
        int value = index;
        if (value == 96) {
            return -28;
        }
        if (value == 100) {
            return -57;
        }
        // 107 gives 11 and 108 gives 50.
        switch (value - 107) {
        case 0:
            return 11;
        case 1:
            return 50;
        }

        return -1;
    }

    public static string DecodeChars(int index)
    {
        char[] array = "\f,\u0018\u0016".ToCharArray();
        for (int num = array.Length - 1; num >= 0; num--)
        {
            // Each character is XORed with 121 and with index, so the resulting name depends on
            // index.
            array[num] = (char)(array[num] ^ 121 ^ index);
        }
        return new string(array);
    }
}
