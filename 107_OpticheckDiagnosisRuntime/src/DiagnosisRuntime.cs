/*
 * Serves as a factory that holds one logger and one text resource manager and passes them into
 * every test environment and HTML report generator it creates.
 */
using System;

using DeviceMetaInfo;

using HMI.Base.Communication;

using LogLibrary;

using OpticheckDiagnosis.Runtime.Html;
using OpticheckDiagnosis.Runtime.Internationalization;

using TextResources;

namespace OpticheckDiagnosis.Runtime
{
    public class DiagnosisRuntime
    {
        private readonly ILogger logger;
        private readonly ITextResourceManager textResourceManager;

        public DiagnosisRuntime(ILogger logger, ITextResourceManager textResourceManager)
        {
            // Both dependencies are required; a null argument throws ArgumentNullException at
            // construction rather than failing later inside the created objects.
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.textResourceManager =
                textResourceManager ?? throw new ArgumentNullException(nameof(textResourceManager));
        }

        public ITestEnvironment CreateTestEnvironment(BusType busType, TunnelType tunnelType)
        {
            // Each call returns a new environment for the given bus and tunnel type.
            return new TestEnvironment(logger, textResourceManager, busType, tunnelType);
        }

        public IHtmlReportGenerator CreateHtmlReportGenerator()
        {
            return new HtmlReportGenerator(logger, textResourceManager.OpticheckDiagnosisRuntimeTexts());
        }
    }
}
