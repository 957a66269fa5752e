using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Services;

public interface IPDFConverterService
{
    /// <summary>
    /// Convert an HTML to a PDF.
    /// </summary>
    /// <param name="htmlStream">The html Stream containting the html to conver to pdf</param>
    /// <param name="pdfPath">The temporary path of the pdf to be generated</param>
    public Task<PDFConverterResult> ConvertHTMLtoPDF(Stream htmlStream, string pdfPath);

    /// <summary>
    /// Convert an HTML to a PDF.
    /// </summary>
    /// <param name="htmlContent">The html string containing the html to convert to pdf</param>
    /// <param name="pdfPath">The temporary path of the pdf to be generated</param>
    public Task<PDFConverterResult> ConvertHTMLtoPDF(string htmlContent, string pdfPath);

}

/// <summary>
/// NotSupported is kept apart from Failed, so callers can tell a missing converter from a failed
/// conversion.
/// </summary>
public enum PDFConverterResult
{
    Failed,
    Completed,
    NotSupported
}
