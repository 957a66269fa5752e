using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Internationalization;
using ImportExport.Service.API;
using System.IO.Compression;
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.RecordingLib.Recording;

namespace ImportExport.Service.Exporters
{
    /// <summary>
    /// Access point to create exporters for a common serialization mode
    /// </summary>
    class ExporterFactory : IExporterFactory
    {
        private readonly SerializationMode serializationMode;

        /// <summary>
        /// The information and identification blocks are always added to whatever the caller requests.
        /// </summary>
        private readonly IList<BlockType> CommonBlockTypes = new List<BlockType>
        {
            BlockType.Information,
            BlockType.Identification
        };

        readonly ImportExportContext importExportContext;
        readonly IEnumerable<BlockType> blockTypesToExport;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExporterFactory"/> class.
        /// </summary>
        /// <param name="mode">The export serialization mode.</param>
        /// <param name="requestedBlockTypes">The block types requested for export.</param>
        /// <param name="context">The import export context.</param>
        public ExporterFactory(SerializationMode mode, IEnumerable<BlockType> requestedBlockTypes, ImportExportContext context)
        {
            serializationMode = mode;

            // Union also removes duplicates, so a requested block type that is already common is
            // exported once. The result is lazy and reads requestedBlockTypes again on each
            // enumeration, so a null argument only fails when the exporter enumerates it.
            blockTypesToExport = Enumerable.Union(requestedBlockTypes, CommonBlockTypes);

            importExportContext = context;
        }

        public IEnumerable<string> GetSupportedFileExtensions() { return DeviceRecordingExporter.SupportedExtensions; }

        public string GetDefaultFileExtension() { return DeviceRecordingExporter.SupportedExtensions.First(); }

        /// <inheritdoc />
        public async Task<string> GetDefaultFileName()
        {
            // The service handle is disposed when the name is built, so the serial number is read
            // while it is held.
            using (var identifier = importExportContext.ServiceManager.Get<IDeviceIdentificationService>(null, null))
            {
                string serial = await identifier.Service.GetSerialNumber();

                // The name is the trimmed serial number, a resource separator, the current local
                // time in a resource format, then the default file extension.
                return serial.Trim() + ResourceStrings.GetString(22514) +
                    DateTime.Now.ToString(ResourceStrings.GetString(22512)) +
                    GetDefaultFileExtension();
            }
        }

        public FileSummary GetFileSummary(string fileName, string shortComment, string longComment)
        {
            // The identification carries the current recording header version, so it changes
            // whenever that version changes.
            string fileIdentification = ResourceStrings.GetString(22475) + RecordingHeader.Current.Version;

            FileSummary summary = new FileSummary()
            {
                FileName = fileName,
                FileIdentification = fileIdentification
            };

            string defaultComment = string.Format(ResourceStrings.GetString(22522),
                ((ImportExportServiceTexts)importExportContext.ImportExportTextResources).CreatedAt.Value,
                DateTime.Now);

            // A null or empty comment falls back to the generated default, which holds the
            // creation text and the current time.
            summary.ShortComment = string.IsNullOrEmpty(shortComment) ? defaultComment : shortComment;
            summary.LongComment = string.IsNullOrEmpty(longComment) ? defaultComment : longComment;

            return summary;
        }

        public IExporter CreateExporter(string fileName)
        {
            IExporter exporter = null;

            SerializationMode local_mode = serializationMode;

            // Only Enhanced yields an exporter; Legacy, LegacyAndEnhanced and any other mode return null, which
            // callers must check.
            switch (local_mode)
            {
                case SerializationMode.Enhanced: exporter = new DeviceRecordingExporter(fileName, blockTypesToExport, importExportContext); break;

                case SerializationMode.Legacy:
                case SerializationMode.LegacyAndEnhanced:
                default: break;
            }

            return exporter;
        }
    }
}
