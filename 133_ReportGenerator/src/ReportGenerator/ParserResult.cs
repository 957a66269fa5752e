using System.Collections.Generic;

namespace ReportGenerator
{
    /// <summary>A class to represent a table for the report.</summary>
    internal class TableElement : IReportAction
    {
        public readonly List<string> Headers;
        public readonly List<List<string>> Rows;
        /// <summary>
        /// Null by default; the value present when Invoke runs is what goes to the builder, since
        /// Title is settable after construction.
        /// </summary>
        public string Title { get; set; } = null;
        public readonly bool HasBorder;

        /// <summary>
        /// Stores the passed lists by reference, so changes a caller makes to headers or rows after
        /// construction show up in the table when Invoke runs.
        /// </summary>
        public TableElement(
            List<string> headers,
            List<List<string>> rows,
            bool hasBorder
        )
        {
            this.Headers = headers;
            this.Rows = rows;
            this.HasBorder = hasBorder;
        }

        public void Invoke(IReportBuilder writer)
        {
            writer.AddTable(Headers, Rows, Title, HasBorder);
        }
    }

    /// <summary>A class to represent a table missing a header for the report.</summary>
    internal class HeadlessTableElement : IReportAction
    {
        public readonly List<List<string>> Rows;
        /// <summary>
        /// Optional and null unless set before Invoke, which passes it through as is.
        /// </summary>
        public string Caption { get; set; } = null;

        /// <summary>
        /// Keeps the caller's row list itself rather than a copy, so later edits to it reach the
        /// builder.
        /// </summary>
        public HeadlessTableElement(List<List<string>> rows)
        {
            this.Rows = rows;
        }

        public void Invoke(IReportBuilder writer)
        {
            writer.AddHeadlessTable(Rows, Caption);
        }
    }

    /// <summary>A class to represent a table missing a header, with an image, for the report.</summary>
    internal class HeadlessTableWithImageElement : IReportAction
    {
        public readonly List<List<string>> Rows;
        public readonly byte[] ImageData;

        /// <summary>
        /// Stores the image bytes unchecked; a null or empty array reaches AddHeadlessTableAndImage
        /// unchanged.
        /// </summary>
        public HeadlessTableWithImageElement(List<List<string>> rows, byte[] imageData)
        {
            this.Rows = rows;
            this.ImageData = imageData;
        }

        public void Invoke(IReportBuilder writer)
        {
            writer.AddHeadlessTableAndImage(Rows, ImageData);
        }
    }

    /// <summary>A class to represent a bulleted list for the report.</summary>
    internal class BulletedListElement : IReportAction
    {
        public readonly List<string> Items;

        public BulletedListElement(List<string> items)
        {
            this.Items = items;
        }

        public void Invoke(IReportBuilder writer)
        {
            writer.AddBulletedList(Items);
        }
    }

    /// <summary>A class to represent a numbered list for the report.</summary>
    internal class NumberedListElement : IReportAction
    {
        public readonly List<string> Items;

        public NumberedListElement(List<string> items)
        {
            this.Items = items;
        }

        public void Invoke(IReportBuilder writer)
        {
            writer.AddNumberedList(Items);
        }
    }
}
