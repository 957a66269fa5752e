/*
 * Holds one provider's header and the data blocks recorded for it, and renders both as a JSON
 * fragment. The fragment is a "Provider" object whose body is the header's JSON followed by one
 * comma-separated "DataBlock" entry per block, in list order. Each block is converted by
 * BlockDeserializer, which receives the header along with the block's serialized data.
 */
using HMI.RecordingLib.Providers;
using System.Collections.Generic;

namespace HMI.RecordingLib.Recording
{
    public class DataProvider
    {
        public ProviderHeader Header { get; set; }
        public List<DataBlock> DataBlocks { get; }

        public DataProvider(ProviderHeader header)
        {
            this.Header = header;
            this.DataBlocks = new List<DataBlock>();
        }

        internal string ToJson()
        {
            var result = string.Empty;

            result += "\"Provider\" : ";
            result += "\n";
            result += "{";
            result += "\n";
            result += Header.ToJson();
            foreach (var data in DataBlocks)
            {
                result += ",";
                result += "\n";
                result += "\"DataBlock\" : ";
                var json = BlockDeserializer.Deserialize(Header, data.SerializedData);
                result += json;
            }
            result += "\n";
            result += "}";

            return result;
        }
    }
}
