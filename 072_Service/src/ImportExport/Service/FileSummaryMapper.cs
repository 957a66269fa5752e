/*
 * Converts file summary data between three shapes: the recording library's InformationBlock, the
 * level import/export header and comment blocks, and the service API's FileSummary. The two From
 * methods build a FileSummary, and ToInformationBlock goes back the other way. Each method differs
 * in how it treats missing values.
 */
using HMI.RecordingLib.Providers.Information;
using ImportExport.Service.API;
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;

namespace ImportExport.Service
{
    internal class FileSummaryMapper
    {
        /// <summary>
        /// Copies all four fields as they are, so nulls in the block stay null in the summary.
        /// </summary>
        public static FileSummary FromInformationBlock(InformationBlock informationBlock)
        {
            return new FileSummary
            {
                ShortComment = informationBlock.ShortComment,
                LongComment = informationBlock.LongComment,
                FileName = informationBlock.FileName,
                FileIdentification = informationBlock.FileIdentification
            };
        }

        /// <summary>
        /// Header and comment blocks carry no file name, so FileName stays unset here. A null
        /// Comment or FileIdentification becomes an empty string before .Value is read.
        /// </summary>
        public static FileSummary FromCommentBlocks(IHeaderBlock headerBlock, ICommentBlock commentBlock)
        {
            return new FileSummary
            {
                ShortComment = headerBlock.Comment != null ? headerBlock.Comment.Value : string.Empty,
                LongComment = commentBlock.Comment != null ? commentBlock.Comment.Value : string.Empty,
                FileIdentification = headerBlock.FileIdentification != null ? headerBlock.FileIdentification.Value : string.Empty
            };
        }

        public static InformationBlock ToInformationBlock(FileSummary fileSummary)
        {
            var informationBlock = new InformationBlock();

            // Each field is copied only when non-null, so a null summary value leaves whatever the
            // InformationBlock constructor set rather than overwriting it with null.
            if (fileSummary.ShortComment != null)
            {
                informationBlock.ShortComment = fileSummary.ShortComment;
            }

            if (fileSummary.LongComment != null)
            {
                informationBlock.LongComment = fileSummary.LongComment;
            }

            if (fileSummary.FileName != null)
            {
                informationBlock.FileName = fileSummary.FileName;
            }

            if (fileSummary.FileIdentification != null)
            {
                informationBlock.FileIdentification = fileSummary.FileIdentification;
            }

            return informationBlock;
        }
    }
}
