/*
 * Pairs a file's summary with the summaries of its data blocks. Both are set once in the
 * constructor and exposed through read-only properties.
 */
using System.Collections.Generic;
using ImportExport.Service.Contract.Common;


namespace ImportExport.Service.API
{
    public class SummarizedRecordingFile
    {
        private readonly FileSummary _fileSummary;
        /// <summary>
        /// Only the reference is stored, so a lazily evaluated sequence is evaluated again each
        /// time it is enumerated.
        /// </summary>
        private readonly IEnumerable<SummarizedDataBlock> _summarizedDataBlocks;

        /// <summary>
        /// Neither argument is checked for null before it is stored.
        /// </summary>
        public SummarizedRecordingFile(FileSummary fileSummary, IEnumerable<SummarizedDataBlock> summarizedDataBlocks)
        {
            _fileSummary = fileSummary;
            _summarizedDataBlocks = summarizedDataBlocks;
        }

        public FileSummary FileSummary
        {
            get {return _fileSummary;}
        }

        public IEnumerable<SummarizedDataBlock> SummarizedDataBlocks
        {
            get {return _summarizedDataBlocks;}
        }
    }
}
