using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ReportGenerator.Internationalization;

namespace ReportGenerator
{
    /// <summary>
    /// Generates a single HTML report.
    /// </summary>
    internal class ReportBuilder : IReportBuilder
    {
        /// <summary>
        /// The text table translations.
        /// </summary>
        private readonly TextTable textTable;

        /// <summary>
        /// The template.
        /// </summary>
        private string template;

        /// <summary>
        /// The result.
        /// </summary>
        private StringBuilder result;

        /// <summary>
        /// The figure counter.
        /// </summary>
        private int figureCounter;

        /// <summary>
        /// The table counter.
        /// </summary>
        private int tableCounter;

        /// <summary>
        /// The index of the report title.
        /// </summary>
        private int reportTitleIndex;

        /// <summary>
        /// The footer.
        /// </summary>
        private string footer;

        /// <summary>
        /// The index of the table of contents.
        /// </summary>
        private int tableOfContentsIndex;

        /// <summary>
        /// A value indicating whether the content is generated for the overview section.
        /// </summary>
        private bool isOverview;

        /// <summary>
        /// The headings added so far.
        /// </summary>
        private List<HeadingEntry> headings = new List<HeadingEntry>();

        /// <summary>
        /// The counters used to number the headings per level.
        /// </summary>
        private int[] headingCounters = new int[7];

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportBuilder"/> class.
        /// </summary>
        /// <param name="textTable">The text table translations.</param>
        public ReportBuilder(TextTable textTable)
        {
            this.textTable = textTable;

            // All Add methods append to the builder created here, so the preamble always precedes
            // the content.
            this.InitializeReport();
        }

        /// <summary>
        /// Generates a report header.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="image">The image.</param>
        public void AddReportHeader(string title, byte[] image)
        {
            // Encode the image then create an <img> tag in HTML
            string embeddedLogoImage = System.Convert.ToBase64String(image);
            string embeddedImageHtml = @"<img style=""max-width:180px; height: auto;"" src=""data:image/png;base64," + embeddedLogoImage + @""" alt=""" + this.textTable.GetText("lanranixLogo") + @"""  title=""" + this.textTable.GetText("lanranixLogo") + @""" />";

            // The placeholders are replaced with plain string replacement, so a title that
            // contains the image placeholder text would also be expanded.
            string header = @"
     <table class=""header"">    
     <tr>
     <td>
     <p class=""reportfor"">@paramClaimName</p>
     </td>
     <td class=""logo""> @paramEmbeddedImageHtml <br />
     </td>
     </tr>
     </table>

     <p style=""clear: both; line-height: 20px "" >
       </p>
";
            header = header.Replace("@paramClaimName", title);
            header = header.Replace("@paramEmbeddedImageHtml", embeddedImageHtml);
            // Inserts at the offset recorded in InitializeReport rather than appending. Every
            // character after that offset shifts, so this must run before AddTableOfContents
            // records its offset, or the table of contents lands at a stale position. A second
            // header is inserted above the first.
            this.result.Insert(this.reportTitleIndex, header);
        }

        /// <summary>
        /// Generates a Report Footer.
        /// </summary>
        /// <param name="reportDepot"> The Report Depot</param>
        public void AddReportFooter(string reportDepot)
        {
            // Only stored here and written out by WriteEnding. The last call wins; if this is
            // never called, WriteEnding appends only a line break.
            this.footer = "<hr> Report Version: " + reportDepot + "</hr>";
        }

        /// <summary>
        /// Adds the title of the report.
        /// </summary>
        /// <param name="title">The title.</param>
        public void AddReportTitle(string title)
        {
            string html = @"<p class=""introtext"">" + title + @"</p>";
            this.result.AppendLine(html);
        }

        /// <summary>
        /// Indicates that the overview section started.
        /// </summary>
        public void AddBeginningOfOverviewSection()
        {
            this.isOverview = true;
        }

        /// <summary>
        /// Indicates that the overview section ended.
        /// </summary>
        public void AddEndingOfOverviewSection()
        {
            this.isOverview = false;
        }

        /// <summary>
        /// Adds the table of contents.
        /// </summary>
        public void AddTableOfContents()
        {
            this.result.AppendLine(@"<div class=""tocsection"">" + this.textTable.GetText("index") + @"</div>");

            // The offset is taken after the heading line, so the generated contents appear
            // directly below it when WriteToc inserts them.
            this.tableOfContentsIndex = this.result.Length;
        }

        /// <summary>
        /// Adds a heading.
        /// </summary>
        /// <param name="level">The heading level.</param>
        /// <param name="text">The heading text.</param>
        public void AddHeading(HeadingLevel level, string text)
        {
            // Headings with a level value above 3 are shown upper-cased; the original text is
            // still kept in the entry for the contents.
            string displayText = (int)level > 3 ? text.ToUpper() : text;
            int levelValue = (int)level;
            string levelSelector = levelValue.ToString();

            // Overview headings get no id or number and are not recorded, so they never appear in
            // the table of contents and do not advance the heading counters.
            if (this.isOverview)
            {
                this.result.AppendLine(@"<h" + levelSelector + ">" + displayText + @"</h" + levelSelector + ">");
                return;
            }

            // The id is built from the count before this entry is added, so ids run 0, 1, 2 in
            // order of addition and are unique per report.
            string headingId = string.Format(LocalizedStrings.GetLocalizedString(29115), this.headings.Count);
            HeadingEntry entry = new HeadingEntry(headingId, text, level);
            // Numbers are assigned against the earlier headings only; the entry is added to the
            // list after the line is written.
            entry.AssignNumbers(this.headings, this.headingCounters);

            this.result.AppendLine(@"<h" + levelSelector + LocalizedStrings.GetLocalizedString(29059) + headingId + LocalizedStrings.GetLocalizedString(29065) + entry.NumberText + LocalizedStrings.GetLocalizedString(29076) + displayText + @"</h" + levelSelector + ">");
            this.headings.Add(entry);
        }

        /// <summary>
        /// Adds a paragraph.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="small">Value indicating whether the text should be small.</param>
        /// <param name="monospace">Value indicating whether the text should be displayed monospaced.</param>
        public void AddParagraph(string content, bool small = false, bool monospace = false)
        {
            this.result.AppendLine("<p>");
            if (small)
            {
                this.result.AppendLine("<small>");
            }

            if (monospace)
            {
                this.result.AppendLine("<pre>");
            }

            this.result.AppendLine(content);

            // Closing tags are written in the reverse order of opening so that pre stays nested
            // inside small.
            if (monospace)
            {
                this.result.AppendLine("</pre>");
            }

            if (small)
            {
                this.result.AppendLine("</small>");
            }

            this.result.AppendLine("</p>");
        }

        /// <summary>
        /// Starts a new paragraph.
        /// </summary>
        public void AddBeginningOfParagraph()
        {
            this.result.AppendLine("<p>");
        }

        /// <summary>
        /// Ends the current paragraph.
        /// </summary>
        public void AddEndingOfParagraph()
        {
            this.result.AppendLine("</p>");
        }

        /// <summary>
        /// Adds the given text.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="small">Value indicating whether the text should be small.</param>
        /// <param name="monospace">Value indicating whether the text should be displayed monospaced.</param>
        public void AddText(string content, bool small = false, bool monospace = false)
        {
            if (small)
            {
                this.result.AppendLine("<small>");
            }

            if (monospace)
            {
                this.result.AppendLine("<pre>");
            }

            this.result.AppendLine(content);

            // Same reverse closing order as AddParagraph, but no paragraph is opened; the caller
            // controls the surrounding block.
            if (monospace)
            {
                this.result.AppendLine("</pre>");
            }

            if (small)
            {
                this.result.AppendLine("</small>");
            }
        }

        /// <summary>
        /// Adds an empty line.
        /// </summary>
        public void AddEmptyLine()
        {
            this.result.AppendLine("<br></br>");
        }

        /// <summary>
        /// Adds a hyperlink with the given display text (HTML text).
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <param name="displayText">A display text (optional).</param>
        public void AddHyperlink(string uri, string displayText = null)
        {
            // A null or empty display text falls back to showing the URI itself.
            if (string.IsNullOrEmpty(displayText))
            {
                displayText = uri;
            }

            this.result.AppendLine(@"<a href=""" + uri + @""" rel=""nofollow"">" + displayText + @"</a>");
        }

        /// <summary>
        /// Adds an image.
        /// </summary>
        /// <param name="image">The image.</param>
        public void AddImage(byte[] image)
        {
            string embedded = System.Convert.ToBase64String(image);
            string embeddedImageHtml = @"<img src=""data:image/png;base64," + embedded + @""" alt=""" + this.textTable.GetText("chart") + @""" />";
            this.result.AppendLine(embeddedImageHtml);
        }

        /// <summary>
        /// Adds a figure that consists of an image, a description/title and
        /// optionally a caption.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="title">The title/description of the given image.</param>
        public void AddFigure(byte[] image, string title)
        {
            string embedded = System.Convert.ToBase64String(image);

            string caption;
            if (this.isOverview)
            {
                // A null title becomes an empty caption in the overview.
                caption = title ?? string.Empty;
            }
            else
            {
                // Overview figures are not counted, so numbering runs on across the rest of the
                // report without gaps for them.
                this.figureCounter++;
                caption = string.Format(LocalizedStrings.GetLocalizedString(29354), this.textTable.GetText("figure"), this.figureCounter, title);
            }

            string html = LocalizedStrings.GetLocalizedString(29334) + embedded + LocalizedStrings.GetLocalizedString(29507) + this.textTable.GetText(LocalizedStrings.GetLocalizedString(29525)) + LocalizedStrings.GetLocalizedString(29475) + title + LocalizedStrings.GetLocalizedString(29486) + caption + LocalizedStrings.GetLocalizedString(29444);
            this.result.AppendLine(html);
        }

        /// <summary>
        /// Adds a table.
        /// </summary>
        /// <param name="head">The header.</param>
        /// <param name="content">The content.</param>
        /// <param name="title">The caption (optional).</param>
        /// <param name="summaryTable">A value indicating whether this is a summary table.</param>
        public void AddTable(List<string> head, List<List<string>> content, string title = null, bool summaryTable = false)
        {
            this.result.AppendLine(@"<div class=""overview"">");

            if (!string.IsNullOrEmpty(title))
            {
                string caption;
                // Overview and summary tables take the caption as given and do not advance the
                // table counter. Untitled tables never advance it either.
                if (this.isOverview || summaryTable)
                {
                    caption = title ?? string.Empty;
                }
                else
                {
                    this.tableCounter++;
                    caption = string.Format(LocalizedStrings.GetLocalizedString(29614), this.textTable.GetText("table"), this.tableCounter, title);
                }

                this.result.AppendLine(@"<div class=""tablecaption"">" + caption + @"</div>");
            }

            this.result.AppendLine(LocalizedStrings.GetLocalizedString(29823));

            foreach (string item in head)
            {
                this.result.AppendLine("<th>" + item + "</th>");
            }

            this.result.AppendLine("</tr>");

            // A null content list yields a table with only the header row; the header list itself
            // must not be null.
            if (content != null)
            {
                foreach (List<string> row in content)
                {
                    // Each row writes as many cells as it holds, so rows of differing length are
                    // emitted unchanged.
                    int columns = row.Count;
                    int i = 0;
                    this.result.AppendLine("<tr>");
                    for (; i < columns; i++)
                    {
                        this.result.AppendLine(@"<td nowrap=""nowrap"">" + row[i] + @"</td>");
                    }

                    this.result.AppendLine("</tr>");
                }
            }

            this.result.AppendLine(LocalizedStrings.GetLocalizedString(29898));
        }

        /// <summary>
        /// Adds a table.
        /// </summary>
        /// <param name="cells">The cells.</param>
        /// <param name="title">The caption (optional).</param>
        public void AddHeadlessTable(List<List<string>> cells, string title = null)
        {
            this.result.AppendLine(@"<div class=""overview"">");

            if (!string.IsNullOrEmpty(title))
            {
                this.result.AppendLine(@"<div class=""tablecaption"">" + title + "</div>");
            }

            this.result.AppendLine(@"<table class=""gridtable"">");
            // The cells list must not be null, unlike the content list of AddTable.
            foreach (List<string> row in cells)
            {
                int columns = row.Count;
                int i = 0;
                this.result.AppendLine("<tr>");
                for (; i < columns; i++)
                {
                    this.result.AppendLine(@"<td nowrap=""nowrap"">" + row[i] + @"</td>");
                }

                this.result.AppendLine("</tr>");
            }

            // The table close has no line break of its own, so the div close follows on the same
            // line.
            this.result.Append("</table>");

            this.result.AppendLine("</div>");
        }

        /// <summary>
        /// Adds a headless table together with an image.
        /// </summary>
        /// <param name="cells">The table cells.</param>
        /// <param name="image">The image.</param>
        public void AddHeadlessTableAndImage(List<List<string>> cells, byte[] image)
        {
            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30302));
            this.AddHeadlessTable(cells, null);

            // A null image is skipped here, whereas AddImage itself would throw when encoding
            // null.
            if (image != null)
            {
                this.AddImage(image);
            }

            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30271));
        }

        /// <summary>
        /// Adds a bulleted list.
        /// </summary>
        /// <param name="items">The items.</param>
        public void AddBulletedList(List<string> items)
        {
            this.result.AppendLine("<ul>");

            for (int i = 0; i < items.Count; i++)
            {
                this.result.AppendLine("<li>" + items[i] + "</li>");
            }

            this.result.AppendLine("</ul>");
        }

        /// <summary>
        /// Adds a numbered list.
        /// </summary>
        /// <param name="items">The items.</param>
        public void AddNumberedList(List<string> items)
        {
            this.result.AppendLine("<ol>");

            for (int i = 0; i < items.Count; i++)
            {
                this.result.AppendLine("<li>" + items[i] + "</li>");
            }

            this.result.AppendLine("</ol>");
        }

        /// <summary>
        /// Adds a raw html string.
        /// </summary>
        /// <param name="html">The html string.</param>
        public void AddHtml(string html)
        {
            this.result.AppendLine(html);
        }

        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <returns>The generated report.</returns>
        public Stream GenerateReport()
        {
            // The table of contents must be inserted before WriteEnding copies the builder into
            // the template; anything inserted afterwards would not reach the stream. Each call
            // appends another ending and inserts the table of contents again, so call this once
            // per builder.
            this.WriteToc();
            this.WriteEnding();

            MemoryStream stream = new MemoryStream();
            // The writer is flushed but not disposed, because disposing it would also close the
            // stream being returned.
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(this.template);
            writer.Flush();

            // Rewinds so the caller reads the report from the start instead of at the end of the
            // written data.
            stream.Position = 0;

            return stream;
        }

        /// <summary>
        /// Initializes the report.
        /// </summary>
        private void InitializeReport()
        {
            this.result = new StringBuilder();

            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30428));
            string styles = this.BuildStyleBlock();
            this.result.AppendLine(styles);
            this.result.AppendLine(this.BuildScriptBlock());
            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30778));
            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30702));
            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30766));
            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30476));

            // Header content is inserted at this offset later, so it sits after the preamble
            // written above.
            this.reportTitleIndex = this.result.Length;

            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30692));
            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30709));
        }

        /// <summary>
        /// Writes the end of the report including the footer.
        /// </summary>
        private void WriteEnding()
        {
            this.result.AppendLine(LocalizedStrings.GetLocalizedString(30722));
            this.result.AppendLine(LocalizedStrings.GetLocalizedString(31062));

            this.result.AppendLine(this.footer);

            this.result.AppendLine(LocalizedStrings.GetLocalizedString(31052));
            this.result.AppendLine(LocalizedStrings.GetLocalizedString(31092));
            this.result.Append(LocalizedStrings.GetLocalizedString(31100) + System.Environment.NewLine + LocalizedStrings.GetLocalizedString(31044));

            // The template is a snapshot; content added to the builder after this point is not
            // included in the stream.
            this.template = this.result.ToString();
        }

        /// <summary>
        /// Writes the table of contents.
        /// </summary>
        private void WriteToc()
        {
            StringBuilder toc = new StringBuilder();
            toc.AppendLine(@"<div class=""toc"">");

            // Only entries reporting IsTopLevel appear in the contents; other headings are still
            // numbered in the body.
            var source = this.headings.FindAll(_ => _.IsTopLevel);
            // DefaultIfEmpty keeps Min from throwing when no top-level heading exists; the loop
            // then writes nothing.
            var minLevel = source.Select(_ => _.Level).DefaultIfEmpty().Min();

            for (int i = 0; i < source.Count; ++i)
            {
                var item = source[i];

                // Indentation is 20 per level relative to the shallowest listed level. For
                // example, levels 1 and 3 give 0 and 40.
                var indentation = (item.Level - minLevel) * 20;
                toc.AppendLine(string.Format(LocalizedStrings.GetLocalizedString(31029), indentation, item.Label, item.NumberText, item.Title));
            }

            toc.AppendLine(@"</div>");
            toc.AppendLine(@"</td></tr><tr><td><p> </p>");
            // Inserts at the offset recorded by AddTableOfContents, so that method must have run
            // first. Later inserts at smaller offsets would have moved this target.
            this.result.Insert(this.tableOfContentsIndex, toc.ToString());
        }

        /// <summary>
        /// Builds the style block of the report.
        /// </summary>
        /// <returns>The style block.</returns>
        private string BuildStyleBlock()
        {
            string css = Properties.Resources.SortableTableCSS;
            return LocalizedStrings.GetLocalizedString(31182) + System.Environment.NewLine + css + System.Environment.NewLine + LocalizedStrings.GetLocalizedString(31190);
        }

        /// <summary>
        /// Builds the script block of the report.
        /// </summary>
        /// <returns>The script block.</returns>
        private string BuildScriptBlock()
        {
            return @"<script type=""text/javascript"">" + System.Environment.NewLine + Properties.Resources.SortableTableJavasscriptFunctions + System.Environment.NewLine + "</script>";
        }
    }
}
