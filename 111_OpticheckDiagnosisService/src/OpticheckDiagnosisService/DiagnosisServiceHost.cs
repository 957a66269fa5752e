namespace OpticheckDiagnosisService
{
    using HMI.Core;
    using HMI.Core.DeviceAccess;
    using HMI.Core.IoCContainer;
    using HMI.Core.Services;
    using OpticheckDiagnosis.Runtime;
    using OpticheckDiagnosis.Runtime.TestFramework.Communication;
    using OpticheckDiagnosisService.Contract.Common;
    using OpticheckDiagnosisService.Contract.Internationalization;
    using OpticheckDiagnosisService.Contract.ServiceModel;
    using Prism.Events;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Implementation of the diagnosis service
    /// </summary>
    internal partial class DiagnosisServiceHost : Service<IOpticheckDiagnosisServiceContract>, IOpticheckDiagnosisService
    {
        #region Constants

        private const int DefaultTimeoutMs = 60000;

        #endregion

        #region Attributes

        private readonly OpticheckDiagnosisServiceContractTexts contractTexts;
        private readonly DeviceCommunicator communication;
        private readonly ITestEnvironment TestEnvironment;
        private readonly IHtmlReportGenerator reportGenerator;
        private readonly IContext Context;
        private IServiceManager serviceManager;
        private readonly IDeviceAccess deviceAccess;
        private bool isRunning;
        private Task runningTask;
        private CancellationTokenSource cancellationSource;
        private readonly string reportFolderPath;
        private string databaseFilePath;

        #endregion

        /// <summary>
        /// constructor of the diagnosis service
        /// </summary>
        /// <param name="context">service context</param>
        public DiagnosisServiceHost(IContext context)
            : base(context, default(ServiceFunctionality))
        {
            serviceManager = IoCContainerExtensions.Resolve<IServiceManager>(context.IoCContainer);
            contractTexts = context.TextResourceManager.OpticheckDiagnosisServiceContractTexts();
            Context = context;
            var runtime = new DiagnosisRuntime(context.Logger, context.TextResourceManager);
            // The test environment and the report generator come from the same runtime instance,
            // which uses the context's logger and text resources.
            TestEnvironment = runtime.CreateTestEnvironment(context.CommunicationBus, context.CommunicationTunnel);
            reportGenerator = runtime.CreateHtmlReportGenerator();
            // The communicator is built from the IoC container's event aggregator, the device's
            // communication channel, the contract's connection ensurer and this service's Id, so
            // it can only be created after the base constructor has set up Context and Contract.
            communication = new DeviceCommunicator(
                IoCContainerExtensions.Resolve<IEventAggregator>(base.Context.IoCContainer),
                context.DeviceAccess.DeviceCommunication,
                Contract.ConnectionEnsurer,
                Id);
            deviceAccess = context.DeviceAccess;
            // This goes through the DatabaseFilePath property rather than the field, so any logic
            // in that property's setter runs here too.
            this.DatabaseFilePath = base.Contract.DatabaseFilePath;
            // The report folder is read once from the contract, and later changes to the contract
            // do not reach ReportOutputFolderPath.
            reportFolderPath = base.Contract.ReportFolderPath;
        }

        /// <summary>
        /// Path in which diagnosis reports are targeted when the Diagnosis is runned automatically
        /// </summary>
        public string ReportOutputFolderPath => reportFolderPath;
    }
}
