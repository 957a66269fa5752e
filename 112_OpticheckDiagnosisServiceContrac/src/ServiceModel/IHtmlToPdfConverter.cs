/*
 * Asynchronously converts an HTML string into a PDF file at a path, returning a bool.
 */
using System.Threading.Tasks;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public interface IHtmlToPdfConverter
    {
        Task<bool> SaveToPdf(string html, string filePath);
    }
}
