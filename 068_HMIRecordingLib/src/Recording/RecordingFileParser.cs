/*
 * Reads the files written by Recording.WriteTo line by line, using two state machines: one for the
 * providers section and one for the data section. It can parse only chosen providers, keep blocks
 * without loading their data, or stop after a range of timestamp groups. Between calls the
 * instance keeps the header, the provider headers and the byte offset of each timestamp line, so a
 * later ranged Parse can seek instead of rescanning. A lock serializes Parse calls because they
 * all share this state.
 */
using Google.Protobuf;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HMI.RecordingLib.Providers.Information;

namespace HMI.RecordingLib.Recording
{
    public class RecordingFileParser
    {
        readonly ILogger logger;

        /// <summary>
        /// Maps a timestamp-group number (the n in "Dn") to the byte offset of that line. It is
        /// filled while reading and used by later ranged parses to seek directly.
        /// </summary>
        private Dictionary<uint, long> blocksIndexes = new Dictionary<uint, long>();
        private RecordingHeader recordingHeader = null;
        private readonly Dictionary<int, ProviderHeader> dataProviderHeaders = new Dictionary<int, ProviderHeader>();
        readonly object streamReaderLock = new object();
        private Recording.ParsingState providerSectionParsingState = Recording.ParsingState.NotStarted;
        private Recording.ParsingState dataSectionParsingState = Recording.ParsingState.NotStarted;
        /// <summary>
        /// Offset of the next line's start. Each line adds its encoded length plus 2 for the CRLF
        /// that WriteTo writes, so any other line ending would make the offsets wrong.
        /// </summary>
        private long currentFilePosition = 0;
        /// <summary>
        /// Offset just past the providers section. It is set only when a parse stops there because
        /// no data was requested, and stays 0 otherwise.
        /// </summary>
        private long dataSectionPosition = 0;

        /// <summary>
        /// Builds a new list on every access.
        /// </summary>
        public List<ProviderHeader> ProviderHeaders => dataProviderHeaders.Values.ToList();

        public RecordingFileParser(ILogger logger = null)
        {
            this.logger = logger;
        }

        public Recording Parse(FileStream fileStream, Options options)
        {
            var reader = new StreamReader(fileStream);
            return Parse(reader, options);
        }

        public Recording Parse(StreamReader reader, Options options)
        {
            lock (streamReaderLock)
            {
                Recording recording = null;

                var dataProviders = new Dictionary<int, DataProvider>();
                var timestamp = DateTimeOffset.MinValue;
                currentFilePosition = 0;
                // Every call starts at the beginning of the stream and discards the reader's
                // buffer, so the same reader can be parsed again.
                MoveFilePointer(reader, 0);

                // A header kept from an earlier call is reused, and reading restarts at
                // dataSectionPosition. If that offset is still 0, ParseData ignores the header and
                // provider lines until it reaches the data-section marker.
                if (recordingHeader != null)
                {
                    recording = new Recording(recordingHeader);

                    // Reset the state and try to parse the data section again
                    dataSectionParsingState = Recording.ParsingState.NotStarted;
                    currentFilePosition = dataSectionPosition;
                    MoveFilePointer(reader, dataSectionPosition);
                }

                // Options.None selects no providers, so with null only the header and the provider
                // headers are read.
                if (options == null) options = Options.None;

                if (options.IsRangeSet)
                {
                    // If an earlier parse recorded the line for FromIndex, the reader jumps
                    // straight to it in the Started state. Otherwise the data section is scanned,
                    // and ParseData skips the earlier groups.
                    if (blocksIndexes.TryGetValue(options.FromIndex, out long linePosition))
                    {
                        currentFilePosition = linePosition;
                        dataSectionParsingState = Recording.ParsingState.Started;
                        MoveFilePointer(reader, currentFilePosition);
                    }
                }

                // Each line goes to exactly one stage: the header, then the provider headers, then
                // the data, whichever has not finished yet. A null line (end of stream) also ends
                // the loop.
                while (dataSectionParsingState != Recording.ParsingState.Completed)
                {
                    var line = reader.ReadLine();
                    if (line == null) { break; }

                    if (recordingHeader == null)
                    {
                        // The first line is the base64 RecordingHeader.
                        recordingHeader = RecordingHeader.Parser.ParseFrom(ByteString.FromBase64(line));
                        recording = new Recording(recordingHeader);

                        currentFilePosition += (reader.CurrentEncoding.GetByteCount(line) + 2);
                    }
                    else if (providerSectionParsingState != Recording.ParsingState.Completed)
                    {
                        ParseProviderHeaders(line, dataProviderHeaders, ref providerSectionParsingState);

                        currentFilePosition += (reader.CurrentEncoding.GetByteCount(line) + 2);          

                        // When no provider's data is wanted, parsing ends right after the
                        // providers section, and that offset is remembered for later calls.
                        if (providerSectionParsingState == Recording.ParsingState.Completed)
                        {
                            // if we can't parse any provider's data, we don't need to continue
                            if (!options.CanParseData)
                            {
                                dataSectionParsingState = Recording.ParsingState.Completed;
                                dataSectionPosition = currentFilePosition;
                            }
                        }
                    }
                    else if (options.CanParseData)
                    {
                        // currentFilePosition still points at this line's start, so ParseData
                        // records the right offset for timestamp lines before it is advanced.
                        ParseData(line, dataProviderHeaders, dataProviders, ref timestamp, ref dataSectionParsingState, options, currentFilePosition);

                        currentFilePosition += (reader.CurrentEncoding.GetByteCount(line) + 2);

                        // Collected providers are attached only when the data section completes,
                        // by its end marker or by passing ToIndex. If the stream ends first, they
                        // are not added.
                        if (dataSectionParsingState == Recording.ParsingState.Completed)
                        {
                            recording.DataProviders.AddRange(dataProviders.Values);
                        }
                    }
                    else
                    {
                        // Reached when an earlier call finished the provider headers and this call
                        // parses no data.
                        dataSectionParsingState = Recording.ParsingState.Completed;
                    }
                }

                // BlocksCount is rebuilt from the providers collected by this call, replacing the
                // counts read from the file. Because the header object is kept between calls,
                // recordings returned earlier see the change too.
                recording.UpdateBlocksCount();

                return recording;
            }
        }

        private void MoveFilePointer(StreamReader reader, long currentFilePosition)
        {
            // Seeking the base stream alone would leave stale text in the reader's buffer, so the
            // buffer is discarded as well.
            reader.BaseStream.Seek(currentFilePosition, SeekOrigin.Begin);
            reader.DiscardBufferedData();
        }

        private void ParseProviderHeaders(string line,
            Dictionary<int, ProviderHeader> providers,
            ref Recording.ParsingState parsingState)
        {
            // Ignores lines before "[ProvidersSection", then reads "index;base64" lines until
            // "ProvidersSection]". For example, "0;<base64>" stores the parsed header under 0, and
            // a repeated index keeps the later header.
            switch (parsingState)
            {
                case Recording.ParsingState.NotStarted:
                    {
                        if (line.StartsWith(Recording.ProvidersSectionStart))
                        {
                            parsingState = Recording.ParsingState.Started;
                        }
                        break;
                    }

                case Recording.ParsingState.Started:
                    {
                        if (line.StartsWith(Recording.ProvidersSectionEnd))
                        {
                            parsingState = Recording.ParsingState.Completed;
                        }
                        else
                        {
                            var linePrefixes = line.Split(';');
                            var index = int.Parse(linePrefixes[0]);
                            var providerHeader = ProviderHeader.Parser.ParseFrom(ByteString.FromBase64(linePrefixes[1]));
                            providers[index] = providerHeader;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles one line of the data section; linePosition is that line's starting byte offset.
        /// Between the markers, "Dn;timestamp" lines open a group, and "index;data" lines add a
        /// block stamped with the current timestamp, which is carried across calls through the ref
        /// parameter.
        /// </summary>
        private void ParseData(string line,
            Dictionary<int, ProviderHeader> providerHeaders,
            Dictionary<int, DataProvider> dataProviders,
            ref DateTimeOffset timestamp,
            ref Recording.ParsingState parsingState,
            Options options,
            long linePosition)
        {
            switch(parsingState)
            {
                case Recording.ParsingState.NotStarted:
                    {
                        if (line.StartsWith(Recording.DataSectionStart))
                        {
                            parsingState = Recording.ParsingState.Started;
                        }
                        break;
                    }

                case Recording.ParsingState.Started:
                case Recording.ParsingState.SkipData:
                    {
                        if (line.StartsWith(Recording.DataSectionEnd))
                        {
                            parsingState = Recording.ParsingState.Completed;
                        }
                        else
                        {
                            var linePrefixes = line.Split(';');

                            // new timestamp
                            if (linePrefixes[0].StartsWith("D"))
                            {
                                // For example, "D3;Timestamp:..." gives 3. The offset is stored
                                // the first time a group is seen, even for groups the range then
                                // skips.
                                var blockIndex = uint.Parse(linePrefixes[0].Substring(1));

                                if (!blocksIndexes.ContainsKey(blockIndex))
                                {
                                    blocksIndexes[blockIndex] = linePosition;
                                }

                                // With FromIndex 2 and ToIndex 4, groups D0 and D1 switch to
                                // SkipData so their block lines are dropped. D2 to D4 are parsed,
                                // and D5 completes the section without reading further.
                                if (options.IsRangeSet)
                                {
                                    if (blockIndex < options.FromIndex)
                                    {
                                        parsingState = Recording.ParsingState.SkipData;
                                        break;
                                    }

                                    if (blockIndex > options.ToIndex)
                                    {
                                        parsingState = Recording.ParsingState.Completed;
                                        break;
                                    }
                                }

                                var timestampString = linePrefixes[1];
                                timestamp = Extensions.DeserializeDateTimeOffset(timestampString);
                                // Leaves SkipData once a group inside the range is reached; this
                                // timestamp applies to the block lines that follow.
                                parsingState = Recording.ParsingState.Started;
                            }
                            else
                            {
                                if (parsingState == Recording.ParsingState.SkipData)
                                {
                                    break;
                                }

                                var providerIndex = int.Parse(linePrefixes[0]);

                                // Throws KeyNotFoundException if the index was not declared in the
                                // providers section.
                                var providerId = providerHeaders[providerIndex].Id;

                                // Blocks of providers that were not chosen for parsing are dropped
                                // entirely.
                                if (!options.CanParseDataForProvider(providerId))
                                {
                                    break;
                                }

                                // Providers that are parsed but not loaded keep a block holding
                                // NotLoadedData, so timestamps and block counts stay available
                                // without the payload.
                                var parcelLoaded = options.CanLoadDataForProvider(providerId);
                                var dataBlock = new DataBlock
                                {
                                    Timestamp = timestamp,
                                    SerializedData = parcelLoaded ? linePrefixes[1] : Recording.NotLoadedData
                                };

                                // Providers are created on their first block, so a provider with
                                // no blocks in the parsed range does not appear in the recording.
                                if (!dataProviders.ContainsKey(providerIndex))
                                {
                                    var header = providerHeaders[providerIndex];
                                    dataProviders[providerIndex] = new DataProvider(header);
                                }

                                dataProviders[providerIndex].DataBlocks.Add(dataBlock);
                            }
                        }
                        break;
                    }

                case Recording.ParsingState.Completed:
                    {
                        // do nothing here
                        break;
                    }
            }
        }

        /// <summary>
        /// Fluent settings for one parse; each setter returns the same instance.
        /// </summary>
        public class Options
        {
            public bool IsRangeSet { get; private set; }
            /// <summary>
            /// True when at least one provider is selected for parsing; Parse uses it to decide
            /// whether to stop after the providers section.
            /// </summary>
            public bool CanParseData => providersToParse.Count > 0;
            public uint FromIndex { get; private set; }
            public uint ToIndex { get; private set; }

            /// <summary>
            /// Returns a new empty instance on every access, so changing it affects no other
            /// caller.
            /// </summary>
            public static Options None => new Options();

            /// <summary>
            /// A single instance built once, so calling SetInterval or the list setters on it
            /// changes it for all later users.
            /// </summary>
            public static Options All { get; } = new Options()
                .ParseDataForProviders(ProviderHeader.AllProvidersEverDefinedIds.ToArray())
                .LoadDataForProviders(ProviderHeader.AllProvidersEverDefinedIds.ToArray());

            private IList<string> providersToParse;
            private IList<string> providersToLoad;

            public Options()
            {
                this.providersToParse = new List<string>();
                this.providersToLoad = new List<string>();
            }

            /// <summary>
            /// Both bounds are inclusive; ParseData compares group numbers against them.
            /// </summary>
            public Options SetInterval(uint startIndex, uint endIndex)
            {
                this.FromIndex = startIndex;
                this.ToIndex = endIndex;
                this.IsRangeSet = true;

                return this;
            }

            /// <summary>
            /// Replaces the selection with a copy of the given Ids instead of extending it.
            /// Matching uses exact, case-sensitive string equality.
            /// </summary>
            public Options ParseDataForProviders(string[] providerIDs)
            {
                this.providersToParse = new List<string>(providerIDs);
                return this;
            }

            public Options LoadDataForProviders(string[] providerIDs)
            {
                this.providersToLoad = new List<string>(providerIDs);
                return this;
            }

            public bool CanParseDataForProvider(string providerID)
            {
                return providersToParse.Contains(providerID);
            }

            public bool CanLoadDataForProvider(string providerID)
            {
                return providersToLoad.Contains(providerID);
            }
        }
    }
}
