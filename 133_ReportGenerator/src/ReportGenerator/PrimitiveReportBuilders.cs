using System.Collections.Generic;
using System.IO;

namespace ReportGenerator
{
    /// <summary>
    /// Heading level according to .htm.
    /// </summary>
    public enum HeadingLevel
    {
        /// <summary>
        /// Heading level 1.
        /// </summary>
        Heading1 = 1,

        /// <summary>
        /// Heading level 2.
        /// </summary>
        Heading2 = 2,

        /// <summary>
        /// Heading level 3.
        /// </summary>
        Heading3 = 3,

        /// <summary>
        /// Heading level 4.
        /// </summary>
        Heading4 = 4,

        /// <summary>
        /// Heading level 5.
        /// </summary>
        Heading5 = 5,

        /// <summary>
        /// Heading level 6.
        /// </summary>
        Heading6 = 6
    }

    /// <summary>
    /// Report format.
    /// </summary>
    public enum ReportFormat
    {
        /// <summary>Html report.</summary>
        HTML
    }

    /// <summary>
    /// Common primitive operations to build  reports.
    /// </summary>
    interface IReportBuilder
    {
        /// <summary>
        /// Adds the report header to report body.
        /// </summary>
        /// <param name="body">Summary body.</param>
        void AddReportHeader(string body, byte[] logo);

        /// <summary>
        /// Counterpart of AddReportHeader, but it takes only text and no logo.
        /// </summary>
        void AddReportFooter(string body);

        /// <summary>
        /// Adds report title to report body.
        /// </summary>
        /// <param name="body">Report content.</param>
        void AddReportTitle(string body);

        /// <summary>
        /// Adds beginning of overview section to the report
        /// </summary>
        void AddBeginningOfOverviewSection();

        /// <summary>
        /// Adds ending of overview section to the report
        /// </summary>
        void AddEndingOfOverviewSection();

        /// <summary>
        /// Takes no arguments, so any entries must come from content the builder already holds.
        /// </summary>
        void AddTableOfContents();

        /// <summary>
        /// Adds header to report body.
        /// </summary>
        /// <param name="headingLevel">Heading level.</param>
        /// <param name="header">Header text.</param>
        void AddHeading(HeadingLevel headingLevel, string header);

        /// <summary>
        /// Adds paragrah to report body.
        /// </summary>
        /// <param name="text">Text.</param>
        void AddParagraph(string text, bool bold = false, bool italic = false);

        /// <summary>
        /// Opens a paragraph that AddText calls fill. Pair each call with AddEndingOfParagraph.
        /// </summary>
        void AddBeginningOfParagraph();

        void AddEndingOfParagraph();

        /// <summary>
        /// Bold and italic both default to false, so text is plain unless requested.
        /// </summary>
        void AddText(string text, bool bold = false, bool italic = false);

        void AddEmptyLine();

        /// <summary>
        /// The caption is optional and defaults to null.
        /// </summary>
        void AddHyperlink(string link, string caption = null);

        void AddImage(byte[] image);

        void AddFigure(byte[] image, string title);

        /// <summary>
        /// The title defaults to null and collapsed defaults to false when omitted.
        /// </summary>
        void AddTable(List<string> caption, List<List<string>> text, string title = null, bool collapsed = false);

        void AddHeadlessTable(List<List<string>> leftText, string caption = null);

        void AddHeadlessTableAndImage(List<List<string>> leftText, byte[] image);

        void AddBulletedList(List<string> items);

        void AddNumberedList(List<string> items);

        /// <summary>
        /// Adds html code to report body.
        /// </summary>
        /// <param name="html">Html code.</param>
        void AddHtml(string html);

        /// <summary>
        /// Generate report.
        /// </summary>
        /// <returns>Report in a stream.</returns>
        Stream GenerateReport();
    }

    /// <summary>
    /// A deferred unit of report content, applied to whichever builder is passed to Invoke.
    /// </summary>
    internal interface IReportAction
    {
        void Invoke(IReportBuilder reportBuilder);
    }
}
