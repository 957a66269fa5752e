/*
 * Runs an import/export wizard whose pages, block lists and import serialization mode come from
 * the service contract. The constructor clears each page's dirty flag, copies the pages, selects
 * the first one and builds one ImportExportContext that every importer and exporter factory
 * shares. Recording events flip the wizard's availability and republish it, so listeners re-query
 * IsWizardAvailable. Next and previous navigation turn the current page into an index and route
 * through GetPage into PageChanged, which stores the selected page and tells UserInteraction.
 * GetBase64BlockData serializes a file summary built with comments from a provider that
 * SetExportCommentProvider must supply beforehand.
 */
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using HMI.RecordingLib.Providers.Information;
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Exporters;
using ImportExport.Service.Internationalization;
using LevelBasicWizardsServices.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.RecordingLib.Recording;
using BasicWizardService.Contract.ServiceModel;
using BasicWizardService.Contract.Hmi;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.Events.Measurements;

namespace ImportExport.Service
{
    public class ImportExportService : HMI.Core.Services.Service<ImportExport.Service.Contract.Common.IImportExportServiceContract>, IImportExportService
    {
        /// <summary>
        /// Starts false, so the wizard is available until a recording event reports otherwise.
        /// </summary>
        private bool _isRecording;
        private PageContract _selectedPage;
        private IUserInteraction _userInteraction;
        private readonly ImportExportContext importContext;

        public IList<PageContract> Pages { get { return _pages; } }
        public IUserInteraction UserInteraction { get { return _userInteraction; } set { _userInteraction = value; } }

        public override bool RequiresLock(Type serviceType)
        {
            // No service type needs a lock, whatever type is passed.
            return false;
        }

        /// <summary>
        /// Sending data to the device is refused in every case.
        /// </summary>
        public bool? AllowUserToSendDataToDevice => false;

        private readonly IList<BlockType> defaultImportableBlocks = new List<BlockType>()
        {
            BlockType.Configuration,
            BlockType.ConversionTable
        };
        private readonly IList<BlockType> defaultExportableBlocks = new List<BlockType>()
        {
            BlockType.Configuration,
            BlockType.ConversionTable
        };
        /// <summary>
        /// This empty list is replaced in the constructor by a copy of the contract pages.
        /// </summary>
        private readonly IList<PageContract> _pages = new List<PageContract>();
        /// <summary>
        /// Replaced in the constructor by the contract's importable blocks or the defaults.
        /// </summary>
        private readonly IEnumerable<BlockType> importableBlocks = new List<BlockType>();
        private readonly IEnumerable<BlockType> exportableBlocks = new List<BlockType>();

        public ImportExportService(IContext context) : base(context, ServiceFunctionality.Undefined)
        {
            // Flags are cleared on the contract's page objects before they are copied, so the
            // copied list starts with clean pages.
            Contract.Pages.ToList().ForEach((p) => p.IsDataDirty = false);
            _pages = Contract.Pages.ToList();
            // Null when the contract has no pages.
            _selectedPage = _pages.FirstOrDefault();

            importContext = new ImportExportContext()
            {
                Logger = Context.Logger,
                BusType = Context.CommunicationBus,
                ServiceManager = Context.IoCContainer.Resolve<IServiceManager>(),
                ImportExportTextResources = Context.TextResourceManager.ImportExportServiceTexts(),
                EventAggregator = eventAggregator
            };
            // A null list in the contract falls back to the configuration and conversion table
            // blocks. An empty list is kept as it is and means no block types.
            importableBlocks = Contract.ImportableBlocks != null ? Contract.ImportableBlocks : defaultImportableBlocks;
            exportableBlocks = Contract.ExportableBlocks != null ? Contract.ExportableBlocks : defaultExportableBlocks;

            // Each recording start or stop updates availability and triggers a republish.
            eventAggregator.GetEvent<MeasurementsRecordingEvent>().Subscribe(HandleMeasurementRecordingEvent);
        }

        private void HandleMeasurementRecordingEvent(bool isRecording)
        {
            _isRecording = isRecording;
            // Publishes this instance rather than a flag, so subscribers read the new state
            // through IsWizardAvailable.
            NotifyWizardAvailable();
        }

        private void NotifyWizardAvailable()
        {
            eventAggregator.GetEvent<WizarAvailableChangedEvent>().Publish(this);
        }

        public bool IsWizardAvailable()
        {
            return !_isRecording;
        }

        /// <summary>
        /// Fixed to Information and exposed read-only through ProviderHeader.
        /// </summary>
        private readonly ProviderHeader providerHeader = ProviderHeader.Information;

        public IImporterFactory CreateImporterFactory()
        {
            // Import uses the serialization mode the contract configures, while export below is
            // always Enhanced.
            return new ImporterFactory(Contract.ImportSerializationMode, importableBlocks, importContext);
        }

        public IExporterFactory CreateExporterFactory()
        {
            // Each call builds a new factory, so block lists are read when it is created.
            return new ExporterFactory(SerializationMode.Enhanced, exportableBlocks, importContext);
        }

        public ProviderHeader ProviderHeader => providerHeader;

        private IExportCommentProvider exportCommentProvider;

        public OperationResult<string> GetBase64BlockData()
        {
            FileSummary summary;
            InformationBlock block;
            // The summary is built with an empty file name.
            string fileName = string.Empty;
            // Without a comment provider, both comments are empty strings.
            string shortComment = exportCommentProvider?.ShortComment ?? string.Empty;
            string longComment = exportCommentProvider?.LongComment ?? string.Empty;

            // Goes through the export factory, so the summary uses Enhanced mode and the
            // exportable block list.
            summary = CreateExporterFactory().GetFileSummary(fileName, shortComment, longComment);
            block = FileSummaryMapper.ToInformationBlock(summary);
            return OperationResult.Success<string>(block.Serialize());
        }

        public OperationResult SetBase64BlockData(string serializedBlock)
        {
            return OperationResult.Success();
        }

        public void SetExportCommentProvider(IExportCommentProvider commentProvider)
        {
            exportCommentProvider = commentProvider;
        }

        public void InitializeServiceConfiguration()
        {
            // Publishes once at setup so listeners get the initial availability before any
            // recording event.
            NotifyWizardAvailable();
        }
        public async Task<OperationResult<bool>> ReadConfiguration()
        {
            await Task.CompletedTask;
            return OperationResult.Success(true);
        }

        public Task<OperationResult<bool>> CancelConfiguration()
        {
            return Task.FromResult(OperationResult.Success(true));
        }

        public Task<OperationResult<bool>> FinishConfiguration()
        {
            return Task.FromResult(OperationResult.Success(true));
        }

        public Task ApplyConfiguration()
        {
            return Task.CompletedTask;
        }

        public bool IsConfigurationDataReady(PageContract currentPage)
        {
            return true;
        }

        public IEnumerable<HistoryItem> GetHistoryItems(PageContract untilPageContract)
        {
            return Enumerable.Empty<HistoryItem>();
        }

        public bool IsForwardNavigationEnabled(PageContract currentPage)
        {
            // For three pages, the third page gives false even when its data is valid. A non-null
            // page with an empty Pages list would make Last throw.
            return (currentPage != null) ? (currentPage.IsDataValid && currentPage != Pages.Last()) : false;
        }

        public bool IsBackwardNavigationEnabled(PageContract currentPage)
        {
            return (currentPage != null) ? currentPage != Pages.First() : false;
        }

        public Task<OperationResult<PageContract>> GetNextPage(PageContract currentPage)
        {
            // IndexOf returns -1 for a page that is not in the list, so this then yields index 0
            // and moves to the first page.
            return GetPage(Pages.IndexOf(currentPage) + 1);
        }

        public Task<OperationResult<PageContract>> GetPreviousPage(PageContract currentPage)
        {
            // An unknown page gives -2 here, which GetPage rejects.
            return GetPage(Pages.IndexOf(currentPage) - 1);
        }

        private Task<OperationResult<PageContract>> GetPage(int index)
        {
            // Out-of-range indexes return a failed result holding null, and the selected page
            // stays the same.
            if (index < 0 || index >= Pages.Count)
            {
                return Task.FromResult(OperationResult.Failure<PageContract>(null));
            }
            // The old page passed on is the stored selection, not the caller's page, and
            // moveForward is false even when moving to the next page.
            return PageChanged(_selectedPage, Pages[index], false);
        }

        public Task<OperationResult<bool>> PageChanging(PageContract oldPage, PageContract newPage, bool moveForward)
        {
            return Task.FromResult(new OperationResult<bool>(RequestStatus.Success, true));
        }

        public async Task<OperationResult<PageContract>> PageChanged(PageContract oldPage, PageContract newPage, bool moveForward)
        {
            // Stored first because GetPage later passes this value as the old page.
            _selectedPage = newPage;
            // Without a UserInteraction set, the page changes without any notification.
            UserInteraction?.OnPageSelected(newPage, oldPage);

            return await Task.FromResult(new OperationResult<PageContract>(RequestStatus.Success, _selectedPage));
        }

        public async Task WizardClosing()
        {
            // Each page is reset when the wizard closes, so reopening starts from reset pages.
            foreach (PageContract p in Pages)
            {
                p.Reset();
            }
            await Task.CompletedTask;
        }

        public override void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
        {
            base.OnContractUpdated(updatedArguments);
        }
    }
}
