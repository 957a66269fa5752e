/*
 * Models a comment block that holds one text entry plus identification and timestamp entries, and
 * takes its data section length from the comment text.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using LevelImportExport.Entities.Generic;

namespace LevelImportExport.Entities.Specific
{
    class CommentBlock : DataBlock, ICommentBlock
    {

        public CommentBlock(int initialOffset) : this()
        {
            InitialOffset = initialOffset;
        }
        public CommentBlock()
        {
            Type = BlockType.Comment;
            DataStructure = DataStructureResource.CommentBlock;
        }

        public IDataEntry Comment { get; set; }

        /// <summary>
        /// The length is the comment's character count, except that null gives 0 and an empty
        /// string still reserves 1. For example, "abc" gives 3 and "" gives 1.
        /// </summary>
        public override int GetDataSectionLength()
        {
            if (Comment.Value == null)
            {
                return 0;
            }
            else if (Comment.Value.Length == 0)
            {
                return 1;
            }
            else
            {
                return Comment.Value.Length;
            }
        }
        public IDataEntry BlockIdentification { get; set; }
        public IDataEntry TimeStampTimePortion { get; set; }
        public IDataEntry TimeStampDatePortion { get; set; }
    }
}
