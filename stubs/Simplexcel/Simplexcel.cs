// Stand-in for Simplexcel (not served): a workbook of worksheets whose cells hold text, with column
// widths and a frozen top row, saved as an .xlsx file through ClosedXML. Rows and columns count
// from 0, as in Simplexcel.
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;

namespace Simplexcel
{
    public sealed class Cell
    {
        public Cell(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public static implicit operator Cell(string value) => new Cell(value);

        public override string ToString() => Value;
    }

    public sealed class CellCollection
    {
        private readonly Dictionary<(int Row, int Column), Cell> cells = new Dictionary<(int Row, int Column), Cell>();

        public Cell this[int row, int column]
        {
            get => cells.TryGetValue((row, column), out var cell) ? cell : null;
            set
            {
                if (row < 0 || column < 0)
                    throw new ArgumentOutOfRangeException(row < 0 ? nameof(row) : nameof(column));
                if (value == null)
                    cells.Remove((row, column));
                else
                    cells[(row, column)] = value;
            }
        }

        internal IEnumerable<KeyValuePair<(int Row, int Column), Cell>> All => cells;
    }

    public sealed class ColumnWidthCollection
    {
        private readonly Dictionary<int, double> widths = new Dictionary<int, double>();

        public double? this[int column]
        {
            get => widths.TryGetValue(column, out var width) ? width : null;
            set
            {
                if (value.HasValue)
                    widths[column] = value.Value;
                else
                    widths.Remove(column);
            }
        }

        internal IEnumerable<KeyValuePair<int, double>> All => widths;
    }

    public sealed class Worksheet
    {
        public Worksheet(string name)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException("A worksheet needs a name.", nameof(name));
            Name = name;
        }

        public string Name { get; }

        public CellCollection Cells { get; } = new CellCollection();

        public ColumnWidthCollection ColumnWidths { get; } = new ColumnWidthCollection();

        public bool TopRowFrozen { get; private set; }

        public void FreezeTopRow()
        {
            TopRowFrozen = true;
        }
    }

    public sealed class Workbook
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        public IEnumerable<Worksheet> Sheets => sheets;

        public void Add(Worksheet sheet)
        {
            if (sheet == null)
                throw new ArgumentNullException(nameof(sheet));
            sheets.Add(sheet);
        }

        /// <summary>
        /// Writes the workbook as an .xlsx file to the stream. An .xlsx file is always a zip
        /// package, so compress only chooses between compressed and stored parts in Simplexcel;
        /// here the parts are always compressed.
        /// </summary>
        public void Save(Stream stream, bool compress = true)
        {
            if (sheets.Count == 0)
                throw new InvalidOperationException("A workbook needs at least one worksheet.");

            using var workbook = new XLWorkbook();
            foreach (var sheet in sheets)
            {
                var xlSheet = workbook.AddWorksheet(sheet.Name);
                foreach (var cell in sheet.Cells.All)
                    xlSheet.Cell(cell.Key.Row + 1, cell.Key.Column + 1).Value = cell.Value.Value;
                foreach (var width in sheet.ColumnWidths.All)
                    xlSheet.Column(width.Key + 1).Width = width.Value;
                if (sheet.TopRowFrozen)
                    xlSheet.SheetView.FreezeRows(1);
            }
            workbook.SaveAs(stream);
        }
    }
}
