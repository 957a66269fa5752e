/*
 * Combines the basic wizard, service and recording block provider contracts into one interface,
 * and adds a setter for the export comment source and creators for importer and exporter
 * factories.
 */
using BasicWizardService.Contract.ServiceModel;
using HMI.Core.Services;
using HMI.Core.Services.Measurements;

namespace ImportExport.Service.API
{
  /// <summary>
  /// Offers ImportExport feature interface for other projects
  /// </summary>
  public interface IImportExportService : IBasicWizardService, IService, IRecordingBlockProvider
  {
    void SetExportCommentProvider(IExportCommentProvider commentProvider);

    IImporterFactory CreateImporterFactory();
    IExporterFactory CreateExporterFactory();
  }
}
