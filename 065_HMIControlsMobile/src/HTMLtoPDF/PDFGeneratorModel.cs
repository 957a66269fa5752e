/*
 * Holds the inputs for one HTML-to-PDF conversion: the HTML text, the output path, the file name
 * taken from it, and a page DPI that defaults to 300.
 */
using Microsoft.Maui.Graphics;
using System.IO;

namespace HMI.Controls.Mobile.HTMLtoPDF
{
    public class PDFGeneratorModel
    {
        public PDFGeneratorModel(string outputFullPath, string htmlSource)
        {
            FilePath = outputFullPath;
            HTMLString = htmlSource;
            // FileName is taken once from the path given here, so setting FilePath later does not
            // change it.
            FileName = Path.GetFileName(outputFullPath);
        }


        public static readonly Size PageSize = new Size(595.2, 841.8);


        public string HTMLString { get; }
        public string FilePath { get; set; }
        public string FileName { get; }
        public double PageDPI { get; set; } = 300;
    }
}
