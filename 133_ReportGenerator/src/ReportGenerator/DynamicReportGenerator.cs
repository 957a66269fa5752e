/*
 * Collects report content as an ordered list of deferred actions and replays them into a builder
 * when a report is requested. Each Add method wraps its arguments in a small IReportAction object
 * and appends it to elements. Nothing is rendered until GenerateReport creates a ReportBuilder
 * with the language-specific TextTable and invokes the stored actions in insertion order. Image
 * streams are read fully into byte arrays when they are added, so the builder only sees bytes.
 * Because elements is only ever appended to, calling GenerateReport again replays the same content
 * into a fresh builder.
 */
using ReportGenerator.Internationalization;
using System;
using System.Collections.Generic;
using System.IO;

namespace ReportGenerator
{
    public class DynamicReportGenerator
    {
        internal const string FigureKey = "ReportFigure";
        internal const string ImageKey = "ReportImage";
        internal const string HeaderImageKey = "ReportHeaderImage";
        internal const string TableKey = "ReportTable";
        internal const string TableOfContentsKey = "ReportTableOfContents";

        /// <summary>
        /// Actions in the order the Add methods were called; the builder receives them in exactly
        /// this order, so paired calls such as the beginning and ending of a paragraph or of the
        /// overview section must be added in that sequence.
        /// </summary>
        private readonly List<IReportAction> elements = new List<IReportAction>();

        /// <summary>
        /// Built once from the constructor's language and handed to every builder that
        /// GenerateReport creates.
        /// </summary>
        private readonly TextTable textTable;

        public DynamicReportGenerator(string language)
        {
            textTable = new TextTable(language);
        }

        public void AddReportHeader(string leftText, Stream rightImageStream)
        {
            byte[] rightImageStreamArray;
            // The using takes ownership of the caller's stream: it is copied into memory and
            // disposed here, so the caller must not use it afterwards. A null stream throws at
            // CopyTo.
            using (rightImageStream)
            using (var ms = new MemoryStream())
            {
                rightImageStream.CopyTo(ms);
                rightImageStreamArray = ms.ToArray();
            }

            elements.Add(new ReportHeaderElement(leftText, rightImageStreamArray));
        }

        public void AddReportFooter(string rightText)
        {
            elements.Add(new ReportFooterElement(rightText));
        }

        public void AddReportTitle(string text)
        {
            elements.Add(new ReportTitleElement(text));
        }

        public void AddBeginningOfOverviewSection()
        {
            elements.Add(new OverviewStartElement());
        }

        public void AddEndingOfOverviewSection()
        {
            elements.Add(new OverviewEndElement());
        }

        public void AddTableOfContents()
        {
            elements.Add(new TableOfContentsElement());
        }

        public void AddHeading(HeadingLevel headingLevel, string text)
        {
            elements.Add(new HeadingElement(headingLevel, text));
        }

        public void AddParagraph(string text, bool isBold = false, bool isItalic = false)
        {
            elements.Add(new ParagraphElement(text, isBold, isItalic));
        }

        public void AddBeginningOfParagraph()
        {
            elements.Add(new ParagraphStartElement());
        }

        public void AddEndingOfParagraph()
        {
            elements.Add(new ParagraphEndElement());
        }

        public void AddText(string text, bool isBold = false, bool isItalic = false)
        {
            elements.Add(new TextElement(text, isBold, isItalic));
        }

        public void AddHtml(string html)
        {
            elements.Add(new HtmlElement(html));
        }

        public void AddEmptyLine()
        {
            elements.Add(new EmptyLineElement());
        }

        public void AddHyperlink(string url, string placeholder = null)
        {
            elements.Add(new HyperlinkElement(url, placeholder));
        }

        public void AddImage(Stream imageStream)
        {
            byte[] imageStreamArray;
            using (imageStream)
            using (var ms = new MemoryStream())
            {
                // CopyTo reads from the stream's current position to its end, so a stream that has
                // already been partly read yields only its remaining bytes.
                imageStream.CopyTo(ms);
                imageStreamArray = ms.ToArray();
            }

            elements.Add(new ImageElement(imageStreamArray));
        }

        public void AddFigure(Stream imageStream, string caption)
        {
            byte[] imageStreamArray;
            using (imageStream)
            using (var ms = new MemoryStream())
            {
                imageStream.CopyTo(ms);
                imageStreamArray = ms.ToArray();
            }

            elements.Add(new FigureElement(imageStreamArray, caption));
        }

        public void AddTable(
            List<string> header,
            List<List<string>> rows,
            string caption = null,
            bool isAutomaticNumberingDisabled = false)
        {
            var table = new TableElement(header, rows, isAutomaticNumberingDisabled);

            // A null or empty caption leaves Title as the TableElement constructor set it.
            if (!string.IsNullOrEmpty(caption))
            {
                table.Title = caption;
            }

            elements.Add(table);
        }

        public void AddHeadlessTable(List<List<string>> rows, string caption = null)
        {
            var table = new HeadlessTableElement(rows);

            if (!string.IsNullOrEmpty(caption))
            {
                table.Caption = caption;
            }

            elements.Add(table);
        }

        public void AddHeadlessTableAndImage(List<List<string>> rows, Stream imageStream)
        {
            // Unlike the other image methods, a null stream is allowed here and produces a null
            // image array. A non-null stream is disposed after copying, as in the other methods.
            byte[] imageStreamArray = null;
            if (imageStream != null)
            {
                using (var ms = new MemoryStream())
                {
                    imageStream.CopyTo(ms);
                    imageStreamArray = ms.ToArray();
                }

                imageStream.Dispose();
            }

            elements.Add(new HeadlessTableWithImageElement(rows, imageStreamArray));
        }

        public void AddBulletedList(List<string> items)
        {
            elements.Add(new BulletedListElement(items));
        }

        public void AddNumberedList(List<string> items)
        {
            elements.Add(new NumberedListElement(items));
        }

        public Stream GenerateReport(ReportFormat reportFormat)
        {
            // A new builder is made on each call, so every generated report starts from an empty
            // builder state.
            IReportBuilder reportBuilder = new ReportBuilder(textTable);
            
            foreach(var element in elements)
            {
                // An exception thrown by any action stops the loop, and no report is returned.
                element.Invoke(reportBuilder);
            }

            return reportBuilder.GenerateReport();
        }
    }
}
