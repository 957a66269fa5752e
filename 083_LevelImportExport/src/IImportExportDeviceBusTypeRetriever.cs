/*
 * Asynchronously obtains the device's bus type as an ImportExportDeviceBusType value.
 */
using System.Threading.Tasks;

namespace Level.ImportExport
{
    public interface IImportExportDeviceBusTypeRetriever
    {
        Task<ImportExportDeviceBusType> Retrive();
    }
}
