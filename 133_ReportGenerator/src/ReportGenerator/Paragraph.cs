/*
 * Defines the replayable actions for paragraph-level content: whole paragraphs, paragraph start
 * and end markers, inline text runs, empty lines, hyperlinks, images and captioned figures. Each
 * action stores its constructor arguments in read-only fields. When invoked, it passes them
 * unchanged to the matching IReportBuilder method, and no validation happens here.
 */
using ReportGenerator.Internationalization;

namespace ReportGenerator
{
    internal class ParagraphElement : IReportAction
    {
        public readonly string Text;
        public readonly bool IsBold;
        public readonly bool IsItalic;
        
        public ParagraphElement(string text, bool isBold, bool isItalic)
        {
            Text = text;
            IsBold = isBold;
            IsItalic = isItalic;
        }
        
        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddParagraph(Text, IsBold, IsItalic);
        }
    }

    /// <summary>
    /// Start and end markers carry no data; the builder receives start, text and end actions as
    /// separate calls in list order, so a paragraph built from runs depends on the caller adding
    /// them in that order.
    /// </summary>
    internal class ParagraphStartElement : IReportAction
    {
        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddBeginningOfParagraph();
        }
    }

    internal class ParagraphEndElement : IReportAction
    {
        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddEndingOfParagraph();
        }
    }

    internal class TextElement : IReportAction
    {
        public readonly string Text;
        public readonly bool IsBold;
        public readonly bool IsItalic;

        public TextElement(string text, bool isBold, bool isItalic)
        {
            Text = text;
            IsBold = isBold;
            IsItalic = isItalic;
        }

        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddText(Text, IsBold, IsItalic);
        }
    }

    internal class EmptyLineElement : IReportAction
    {
        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddEmptyLine();
        }
    }
    
    internal class HyperlinkElement : IReportAction
    {
        public readonly string Url;
        /// <summary>
        /// Passed through even when null, which is what AddHyperlink's default produces; how a null
        /// placeholder is shown is up to the builder.
        /// </summary>
        public readonly string Placeholder;

        public HyperlinkElement(string url, string placeholder)
        {
            Url = url;
            Placeholder = placeholder;
        }

        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddHyperlink(Url, Placeholder);
        }
    }
    
    internal class ImageElement : IReportAction
    {
        /// <summary>
        /// Holds a reference to the array produced by DynamicReportGenerator, not a copy, and the
        /// builder receives that same array.
        /// </summary>
        public readonly byte[] ImageBytes;

        public ImageElement(byte[] imageImageStream)
        {
            ImageBytes = imageImageStream;
        }
        
        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddImage(ImageBytes);
        }
    }

    internal class FigureElement : IReportAction
    {
        public readonly byte[] ImageBytes;
        /// <summary>
        /// May be null or empty; it is forwarded to the builder without checking.
        /// </summary>
        public readonly string Caption;

        public FigureElement(byte[] imageImageStream, string caption)
        {
            ImageBytes = imageImageStream;
            Caption = caption;
        }
        
        public void Invoke(IReportBuilder reportBuilder)
        {
            reportBuilder.AddFigure(ImageBytes, Caption);
        }
    }
}
