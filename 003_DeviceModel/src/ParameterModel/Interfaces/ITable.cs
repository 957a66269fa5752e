/*
 * Read-only tabular model item: counts, column names, and rows, each given as an object array.
 */
using DeviceModel.GenericDeviceModel.Interfaces;
using System.Collections.Generic;

namespace DeviceModel.ParameterModel.Interfaces
{
    public interface ITable : IBasicModelItem
    {
        int RowCount { get; }
        int ColumnCount { get; }

        IEnumerable<string> Columns { get; }

        IEnumerable<object[]> Rows {get;}
    }
}
