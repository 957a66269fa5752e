/*
 * Comment block contract: the shared non-header entries plus one comment entry.
 */
using LevelImportExport.API.Generic;

namespace LevelImportExport.API.Specific
{
    public interface ICommentBlock : INonHeaderBlock
    {
        IDataEntry Comment           { get; }
    }
}
