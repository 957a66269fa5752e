/*
 * Extended, non-header data block that adds only a VolumeFlowValue entry to its base interfaces.
 */
#region Using Directives

using LevelImportExport.API.Generic;

#endregion

namespace LevelImportExport.API.Specific
{
    public interface IHARTExtendedBlock : IExtendedBlock, INonHeaderBlock, IDataBlock
    {
        #region Public Properties

        IDataEntry VolumeFlowValue { get; }

        #endregion
    }
}
