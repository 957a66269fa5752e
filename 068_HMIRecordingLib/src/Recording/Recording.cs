/*
 * Holds a recording in memory, a RecordingHeader plus its DataProviders, and writes it as a text
 * file that RecordingFileParser reads back. The file has three parts: a base64 header line; a
 * providers section that gives each provider header a small index; and a data section grouped by
 * timestamp, whose lines refer to providers by those indexes. The UpdateFrom overloads add
 * providers from parsed pieces or from other providers, then rebuild the per-provider block counts
 * in the header.
 */
using HMI.RecordingLib.Providers.Information;
using HMI.RecordingLib.Providers.Identification;
using Google.Protobuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HMI.RecordingLib.Common;
using HMI.RecordingLib.Providers;

namespace HMI.RecordingLib.Recording
{
    public class Recording
    {
        /// <summary>
        /// NotStarted holds until a section's start marker, and Started holds inside the section.
        /// Completed follows the end marker or an early stop. SkipData is used while the parser
        /// passes timestamps that come before a requested range.
        /// </summary>
        internal enum ParsingState
        {
            NotStarted,
            Started,
            Completed,
            SkipData,
        }

        public const string NotLoadedData = "n/a";
        /// <summary>
        /// The parser matches markers with StartsWith and tests DataSectionEnd before it treats a
        /// line starting with "D" as a timestamp line.
        /// </summary>
        internal const string ProvidersSectionStart = "[ProvidersSection";
        internal const string ProvidersSectionEnd = "ProvidersSection]";
        internal const string DataSectionStart = "[DataSection";
        internal const string DataSectionEnd = "DataSection]";

        public RecordingHeader Header { get; set; }
        public List<DataProvider> DataProviders { get; set; }

        public Recording(RecordingHeader header)
        {
            this.Header = header;
            this.DataProviders = new List<DataProvider>();
        }

        public void WriteTo(FileStream fileStream)
        {
            var writer = new StreamWriter(fileStream);
            // CRLF is required because RecordingFileParser adds two bytes per line when it tracks
            // the byte offsets it later seeks to.
            writer.NewLine = "\r\n";

            // header
            writer.WriteLine(Header.ToByteString().ToBase64());

            // parcelized data providers
            var headersMap = new Dictionary<string, int>();
            var parcelIndex = 0;
            writer.WriteLine(ProvidersSectionStart);
            // Providers are numbered in Id order. If two providers share an Id, both header lines
            // are written, but headersMap keeps the later index, so all of their data lines point
            // to it.
            foreach (var dataProvider in DataProviders.OrderBy(p => p.Header.Id))
            {
                writer.WriteLine($"{parcelIndex};{dataProvider.Header.ToByteString().ToBase64()}"); ;
                headersMap[dataProvider.Header.Id] = parcelIndex++;
            }
            writer.WriteLine(ProvidersSectionEnd);

            // data
            writer.WriteLine(DataSectionStart);

            // Groups every block by timestamp across providers. DateTimeOffset keys compare by UTC
            // instant, so equal instants with different offsets share one group, keyed by the
            // first one seen.
            var dataBlocks = new Dictionary<DateTimeOffset, List<(string dataProviderId, string serialized)>>();
            foreach (var dataProvider in DataProviders)
            {
                foreach (var dataBlock in dataProvider.DataBlocks)
                {
                    var providers = new List<(string, string)>();

                    if (!dataBlocks.TryGetValue(dataBlock.Timestamp, out var _))
                    {
                        dataBlocks[dataBlock.Timestamp] = providers;
                    }
                    else
                    {
                        providers = dataBlocks[dataBlock.Timestamp];
                    }

                    providers.Add((dataProvider.Header.Id, dataBlock.SerializedData));
                }
            }

            var timestampIndex = 0;
            // Groups are written in ascending time order and numbered from D0: a
            // "D0;Timestamp:..." line, then one "index;data" line per block. Within a group, the
            // lines follow the order of the DataProviders list.
            foreach (var timestamp in dataBlocks.Keys.OrderBy(d => d))
            {
                writer.WriteLine($"D{timestampIndex++};{timestamp.Serialize()}");
                foreach (var providerInfo in dataBlocks[timestamp])
                {
                    var providerId = providerInfo.dataProviderId;
                    var parcelSerialized = providerInfo.serialized;
                    writer.WriteLine($"{headersMap[providerId]};{parcelSerialized}");
                }
            }

            // After the end marker the writer is flushed but not disposed, which leaves the
            // FileStream open for the caller.
            writer.WriteLine(DataSectionEnd);

            // end of file
            writer.Flush();
        }

        /// <summary>
        /// Creates one new DataProvider per Id found in the map and adds its blocks with their
        /// timestamps. The header is parsed from that Id's base64 entry; if the Id has no entry, an
        /// empty ProviderHeader is used. The new providers are appended without merging into
        /// existing providers that have the same Id.
        /// </summary>
        public void UpdateFrom(Dictionary<DateTimeOffset, Dictionary<string, string>> serializedDataBlocksByTimeAndProviderId,
            Dictionary<string, string> serializedProviderHeaders)
        {
            var dataProvidersById = new Dictionary<string, DataProvider>();
            foreach (var timestamp in serializedDataBlocksByTimeAndProviderId.Keys)
            {
                foreach (var providerId in serializedDataBlocksByTimeAndProviderId[timestamp].Keys)
                {
                    var serializedBlock = serializedDataBlocksByTimeAndProviderId[timestamp][providerId];

                    if (!dataProvidersById.TryGetValue(providerId, out var dataProvider))
                    {
                        var header = new ProviderHeader();
                        if (serializedProviderHeaders.TryGetValue(providerId, out var parcelSerialized))
                        {
                            header = ProviderHeader.Parser.ParseFrom(ByteString.FromBase64(parcelSerialized));
                        }
                        dataProvider = new DataProvider(header);
                        dataProvidersById[providerId] = dataProvider;
                    }

                    dataProvider.DataBlocks.Add(
                        new DataBlock()
                        {
                            Timestamp = timestamp,
                            SerializedData = serializedBlock
                        });
                }
            }

            foreach (var dataProvider in dataProvidersById.Values)
            {
                DataProviders.Add(dataProvider);
            }

            UpdateBlocksCount();
        }

        /// <summary>
        /// Merges by header Id. A provider whose Id is already present has its blocks appended to
        /// the first match; any other provider instance is added as it is.
        /// </summary>
        public void UpdateFrom(IEnumerable<DataProvider> dataProviders)
        {
            foreach (var dataProvider in dataProviders)
            {
                var existingDataProvider = DataProviders.FirstOrDefault(dp => dp.Header.Id == dataProvider.Header.Id);
                if (existingDataProvider == null)
                {
                    DataProviders.Add(dataProvider);
                }
                else
                {
                    existingDataProvider.DataBlocks.AddRange(dataProvider.DataBlocks);
                }
            }

            UpdateBlocksCount();
        }

        /// <summary>
        /// Rebuilds Header.BlocksCount from scratch as Id mapped to block count; when Ids repeat,
        /// the last provider's count wins. Blocks that hold NotLoadedData still count.
        /// </summary>
        internal void UpdateBlocksCount()
        {
            Header.BlocksCount.Clear();
            foreach (var dataProvider in DataProviders)
            {
                Header.BlocksCount[dataProvider.Header.Id] = dataProvider.DataBlocks.Count;
            }
        }

        /// <summary>
        /// Sets FileName inside each Information block and stores the block re-serialized. Blocks
        /// that deserialize to null are left unchanged.
        /// </summary>
        public void SetFileName(string fileName)
        {
            var informationProviders = DataProviders.Where(p => p.Header.Id == ProviderHeader.Information.Id).ToList();

            foreach (var informationProvider in informationProviders)
            {
                foreach (var dataBlock in informationProvider.DataBlocks)
                {
                    var informationBlock = Block<InformationBlock>.Deserialize(dataBlock.SerializedData);
                    if (informationBlock != null)
                    {
                        informationBlock.FileName = fileName;
                        dataBlock.SerializedData = informationBlock.Serialize();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the first block of the first Identification provider. Returns null when there is
        /// no such provider or it has no blocks.
        /// </summary>
        public IdentificationData GetIdentificationData()
        {
            var identificationDataProvider = DataProviders
                .Where(dataProvider => dataProvider.Header.Id == ProviderHeader.Identification.Id)
                .FirstOrDefault();

            if (identificationDataProvider != null)
            {
                var identificationDataBlock = identificationDataProvider.DataBlocks.FirstOrDefault();

                if (identificationDataBlock != null)
                {
                    var identificationBlock = Block<IdentificationBlock>.Deserialize(identificationDataBlock.SerializedData);
                    return new IdentificationData(identificationBlock);
                }
            }

            return null;
        }

        /// <summary>
        /// Wraps the header JSON and a "Blocks" object that holds each provider's fragment. Commas
        /// go between providers but not after the last one.
        /// </summary>
        public string ToJson()
        {
            var result = string.Empty;

            result += "{";
            result += "\n";
            result += Header.ToJson();
            result += ",";
            result += "\n";
            result += "\"Blocks\" : ";
            result += "\n";
            result += "{";
            result += "\n";
            var providerIndex = 0;
            foreach (var provider in DataProviders)
            {
                result += provider.ToJson();
                if (++providerIndex < DataProviders.Count)
                {
                    result += ",";
                }
                result += "\n";
            }

            result += "\n";
            result += "}";
            result += "\n";
            result += "}";

            return result;
        }
    }
}
