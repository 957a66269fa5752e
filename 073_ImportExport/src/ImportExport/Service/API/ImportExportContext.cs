/*
 * Bundles shared collaborators into one object: event aggregator, logger, bus type, service
 * manager and a localized text table. Nothing is required at construction, so unset properties
 * keep their defaults.
 */
using HMI.Base.Communication;
using HMI.Core.Services;
using LogLibrary;
using Prism.Events;

using TextResources.ResourceManager;

namespace ImportExport.Service.API
{
    public class ImportExportContext
    {
        public IEventAggregator EventAggregator { get; set; }
        public ILogger Logger { get; set; }
        public BusType BusType { get; set; }
        public IServiceManager ServiceManager { get; set; }

        public LocalTextTableBase ImportExportTextResources { get; set; }
    }
}
