/*
 * Renders a verification report as HTML: it picks an embedded Handlebars template by report type,
 * compiles it into a render function, builds a certificate model from the report, the translations
 * and the device image, and applies the function to that model. GenerateReport calls Initialize at
 * the start of every call, so genFn holds the template for the report type just requested.
 */
using System;
using System.IO;
using System.Reflection;

using HandlebarsDotNet;

using LogLibrary;

using OpticheckDiagnosis.Runtime.Html;
using OpticheckDiagnosis.Runtime.Internationalization;

namespace OpticheckDiagnosis.Runtime
{
    internal class HtmlReportGenerator : IHtmlReportGenerator
    {
        private readonly ILogger logger;
        private readonly OpticheckDiagnosisRuntimeTexts translations;
        private Func<object, string> genFn;

        public HtmlReportGenerator(ILogger logger, OpticheckDiagnosisRuntimeTexts translations)
        {
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.translations = translations ?? throw new ArgumentNullException(nameof(translations));
        }

        private void Initialize(ReportType reportType)
        {
            // Every report type other than Summary uses the detailed template.
            string filename = reportType == ReportType.Summary ? "SummaryTemplate.html" : "DetailedTemplate.html";
            Assembly assembly = Assembly.GetExecutingAssembly();
            // This must equal the template's embedded resource name exactly for
            // GetManifestResourceStream to find it.
            string resourceName = $"OpticheckDiagnosis.Runtime.Resources.{filename}";

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    string source = reader.ReadToEnd();
                    // The compiled function takes a model object and returns the rendered HTML
                    // string.
                    genFn = Handlebars.Compile(source);
                }
            }
        }

        public string GenerateReport(VerificationReport verificationReport, Stream deviceImageStream,
                                     ReportType reportType)
        {
            Initialize(reportType);

            if (genFn == null)
            {
                logger.Error($"Html template method not found!", null);
                return string.Empty;
            }

            // The template binds against this certificate, not against the raw verification
            // report.
            VerificationCertificate report = VerificationCertificate.FromVerificationReport(verificationReport,
                                                                                            translations,
                                                                                            deviceImageStream);

            return genFn(report);
        }
    }
}
