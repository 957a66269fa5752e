/*
 * Exposes an empty spectrum block, with recording settings, distances and filter settings as
 * get-only entries plus a list of spectrum points.
 */
#region Using Directives

using LevelImportExport.API.Generic;

#endregion

namespace LevelImportExport.API.Specific
{
    public interface IEmptySpectrumBlock : INonHeaderBlock, IDataBlock
    {
        #region Public Properties

        IDataEntry RecordingType { get; }

        IDataEntry NumberOfPoints { get; }

        IDataEntry Valid { get; }

        IDataEntry PartialDistance { get; }

        IDataEntry ZeroDistance { get; }

        IDataEntry MaxDistance { get; }

        IDataEntry NumberOfSubBands { get; }

        IDataEntry HighPassFilterType { get; }

        /// <summary>
        /// Points is the only settable member here, so the whole point list can be replaced.
        /// </summary>
        IDataEntryList Points { get; set; }

        #endregion
    }
}
