/*
 * Header data block that adds one entry, NumOfExtendedBlocks, to IHeaderBlock and IDataBlock.
 */
#region Using Directives

using LevelImportExport.API.Generic;

#endregion

namespace LevelImportExport.API.Specific
{
    public interface IDatHeaderBlock : IHeaderBlock, IDataBlock
    {
        #region Public Properties

        IDataEntry NumOfExtendedBlocks { get; }

        #endregion
    }
}
