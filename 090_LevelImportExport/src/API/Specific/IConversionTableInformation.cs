/*
 * Holds conversion table data as an IDataInfo with settable members: the list of points, length
 * and conversion unit ids, and the table type id.
 */
using System.Collections.Generic;
using LevelImportExport.API.Generic;
using LevelImportExport.Entities.Specific;

namespace LevelImportExport.API.Specific
{
    public interface IConversionTableInformation : IDataInfo
    {
        #region Public Properties

        IList<ConversionInfoDataPoints> ConversionTablePoints { get; set; }

        int LengthUnitId { get; set; }

        int ConversionUnitId { get; set; }

        int TableTypeId { get; set; }

        /// <summary>
        /// Nullable, so a value that was never set stays distinct from 0.
        /// </summary>
        double? MinimumFlowHeight { get; set; }
        #endregion
    }
}
