/*
 * Fixed record of one data block's index, block type and timestamp, set once by the constructor
 * and exposed through read-only properties.
 */
using System;

using ImportExport.Service.Contract.Common;

namespace ImportExport.Service.API
{
    public class SummarizedDataBlock
    {
        private readonly int _index;
        private readonly BlockType _blockType;
        private readonly DateTime _dateTime;
        /// <summary>
        /// Index and dateTime are stored as given, with no range or ordering check.
        /// </summary>
        public SummarizedDataBlock(int index, BlockType type, DateTime dateTime)
        {
            _index = index;
            _blockType = type;
            _dateTime = dateTime;
        }

        public int Index
        {
            get { return _index; }
        }

        public BlockType BlockType
        {
            get { return _blockType; }
        }

        public DateTime DateTime
        {
            get { return _dateTime; }
        }
    }
}
