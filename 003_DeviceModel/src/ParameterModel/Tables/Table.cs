/*
 * Keeps a table as a list of column names plus a list of rows, each row an object array of string
 * or TextProvider cells. Columns should be added before rows, since AddRow checks each row's
 * length against the column count at that moment. Protobuf serializes columns directly, but it
 * reaches rows only through SerializedRows, which packs each row into PackedValue form on write
 * and rebuilds object arrays from the cell values on read.
 */
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.SerializationHelpers;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace DeviceModel.ParameterModel.Tables
{
    /// <summary>
    /// A table of named columns whose rows hold string or text provider cells.
    /// </summary>
    [DataContract]
    [ProtoContract(AsReferenceDefault = true)]
    public class Table : BasicModelItem,
        ITable
    {
        [DataMember]
        [ProtoMember(1)]
        List<string> columns = new List<string>();
        /// <summary>
        /// This has no ProtoMember, so protobuf handles rows only through SerializedRows.
        /// </summary>
        [DataMember]
        List<object[]> rows = new List<object[]>();

        public Table(string id) : base(id)
        {
        }
        protected Table() : base()
        {
        }

        public void AddColumn(string colName)
        {
            columns.Add(colName);
        }

        public void AddRow(Object[] row)
        {
            #region error checking
            // Rows already added keep their length, so adding a column later leaves them one cell
            // short of Columns.
            if (row.Length != columns.Count)
                throw new ArgumentException("Row length does not match column length.");

            for (int i = 0; i < row.Length; ++i)
            {
                // A null cell fails both type tests and is rejected.
                if (!((row[i] is string) || (row[i] is TextProvider)))
                    throw new ArgumentException("Can only handle string or text provider content.");
            }
            #endregion

            // The caller's array is stored as given, so changing it later changes the table.
            rows.Add(row);
        }

        #region ITable Members

        public IEnumerable<string> Columns
        {
            get { return columns; }
        }

        public IEnumerable<Object[]> Rows
        {
            get { return rows; }
        }
        /// <summary>
        /// The rows in a form the protobuf serializer can handle.
        /// </summary>
        [ProtoMember(2, OverwriteList = true)]
        private IEnumerable<PackedValue<IEnumerable<PackedValue>>> SerializedRows
        {
            get
            {
                // For example, a row of "a" and a text provider becomes one PackedValue that wraps
                // two packed cells.
                if (rows == null)
                    return null;
                else
                    return rows.Select(row => PackedValue.Pack<IEnumerable<PackedValue>>(PackedValue.PackAll(row)));
            }
            set
            {
                // Each packed row becomes an object array of its cells' Value, and it replaces the
                // whole list; OverwriteList stops protobuf from appending to existing rows.
                if (value == null)
                    rows = null;
                else
                    rows = value.Select(serializedRow => serializedRow.TypedValue.Select(cell => cell.Value).ToArray()).ToList();
            }
        }

        public int ColumnCount
        {
            get { return columns.Count; }
        }

        public int RowCount
        {
            get { return rows.Count; }
        }

        #endregion
    }
}
