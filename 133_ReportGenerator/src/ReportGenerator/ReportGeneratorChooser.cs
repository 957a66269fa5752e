/*
 * Defines replayable actions for the report header, footer, title and raw HTML. Each one stores
 * its arguments and forwards them to the builder when invoked.
 */
namespace ReportGenerator
{
    internal class ReportHeaderElement : IReportAction
    {
        public readonly string LeftText;
        /// <summary>
        /// Bytes read in full from the caller's stream by AddReportHeader.
        /// </summary>
        public readonly byte[] RightImage;
        
        public ReportHeaderElement(string leftText, byte[] rightImageStream)
        {
            LeftText = leftText;
            RightImage = rightImageStream;
        }

        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddReportHeader(LeftText, RightImage);
        }
    }

    internal class ReportFooterElement : IReportAction
    {
        public readonly string RightText;
        
        public ReportFooterElement(string rightText)
        {
            RightText = rightText;
        }

        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddReportFooter(RightText);
        }
    }

    internal class ReportTitleElement : IReportAction
    {
        public readonly string Text;
        
        public ReportTitleElement(string text)
        {
            Text = text;
        }

        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddReportTitle(Text);
        }
    }

    internal class HtmlElement : IReportAction
    {
        /// <summary>
        /// The empty-string initializer is overwritten by the constructor, which can store null.
        /// </summary>
        private readonly string html = string.Empty;

        public HtmlElement(string html)
        {
            this.html = html;
        }

        public void Invoke(IReportBuilder reportBuilder)
        {
            // Null or empty HTML is skipped, so the builder's AddHtml is never called for it.
            if (!string.IsNullOrEmpty(html))
            {
                reportBuilder.AddHtml(html);
            }
        }
    }
}
