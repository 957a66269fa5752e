/*
 * Exposes a conversion table block, with type, point count and minimum flow height as single
 * entries and the table points as an IDataEntryList.
 */
#region Using Directives

using LevelImportExport.API.Generic;

#endregion

namespace LevelImportExport.API.Specific
{
    public interface IConversionTableBlock : INonHeaderBlock, IDataBlock
    {
        #region Public Properties

        IDataEntry ConversionTableType { get; }

        IDataEntry NumberOfPoints { get; }

        IDataEntry MinFlowHeight { get; }

        IDataEntryList Points { get; }

        #endregion
    }
}
