/*
 * Holds the shared setup for import/export services. The constructor keeps the base path and the
 * available block types, takes the logger, service manager and text resources from the context,
 * and builds a bus type retriever from the context's service manager and bus type. Derived classes
 * reach these through protected properties. ResolveBlockService maps a block type to the service
 * reference obtained from the service manager.
 */
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using LevelImportExport.API.Generic;
using BlockType = ImportExport.Service.Contract.Common.BlockType;
using LogLibrary;
using HMI.Core.Services;
using System;
using System.Collections.Generic;
using Level.ImportExport;
using ImportExport.Service.Internationalization;
using DeviceMetaInfo.FieldDeviceIdentification;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using Configuration.Service.Contract.ServiceModel;
using System.Runtime.CompilerServices;

namespace ImportExport.Service
{
    abstract internal class ImportExportServiceBase
    {
        protected readonly string baseName;

        private readonly ImportExportContext context;
        private readonly ILogger logger;

        private readonly IServiceManager serviceManager;
        private readonly IImportExportDeviceBusTypeRetriever deviceBusTypeRetriever;

        private readonly ImportExportServiceTexts importExportServiceTexts;

        protected readonly IEnumerable<BlockType> blockTypeList;

        protected ImportExportContext Context => context;
        protected ILogger Logger => logger;
        protected IServiceManager ServiceManager => serviceManager;
        protected IImportExportDeviceBusTypeRetriever BusTypeRetriever => deviceBusTypeRetriever;
        protected ImportExportServiceTexts ServiceTexts => importExportServiceTexts;
        public ImportExportServiceBase(string path, IEnumerable<BlockType> availableBlockTypes, ImportExportContext context)
        {
            baseName = path;
            this.context = context;
            logger = context.Logger;
            serviceManager = context.ServiceManager;
            // This cast throws InvalidCastException if the context's text resources are not an
            // ImportExportServiceTexts instance.
            importExportServiceTexts = (ImportExportServiceTexts)context.ImportExportTextResources;
            // Reads the Context property, which returns the field assigned above, so that
            // assignment must come first.
            deviceBusTypeRetriever = new ImportExportDeviceBusTypeRetriever(Context.ServiceManager, Context.BusType);
            blockTypeList = availableBlockTypes;
        }

        protected IServiceReference ResolveBlockService(BlockType blockType)
        {
            // Four block types are mapped. Information is served by whatever is registered as
            // IImportExportService.
            switch (blockType)
            {
                case BlockType.Information:
                    return ServiceManager.Get<IImportExportService>();

                case BlockType.Configuration:
                    return ServiceManager.Get<IConfigurationService>();

                case BlockType.Identification:
                    return ServiceManager.Get<IDeviceIdentificationService>();

                case BlockType.ConversionTable:
                    return ServiceManager.Get<IConversionTableService>();

                default:
                    // Any other block type throws, with the localized message formatted using the
                    // block type value.
                    throw new Exception(string.Format(importExportServiceTexts.BlockTypeUnhandled, blockType));
            }
        }
    }
}
