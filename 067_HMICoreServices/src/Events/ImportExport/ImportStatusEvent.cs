using Prism.Events;

namespace HMI.Core.Services.Events.ImportExport
{
    /// <summary>
    /// For notifing status of import operation
    /// </summary>
    public class ImportStatusEvent : PubSubEvent<ImportStatus>
    {

    }

    /// <summary>
    /// Each flag reports whether that block was imported in the operation.
    /// </summary>
    public class ImportStatus
    {
        public bool ConfigurationBlockImported { get; set; }

        public bool ConversionBlockImported { get; set; }
    }
}
