/*
 * Builds the quick-setup report (summary items, legend and image) and renders it to HTML, and runs
 * a device settings reset. The reset path starts in CheckFunctionStateAsync, which polls the
 * device functions while FunctionState is 3 and then hands off to ResetSettingsAsync.
 * ResetSettingsAsync writes four function arguments and polls the same way. Both methods rely on
 * ReadDeviceFunctionsAsync to refresh the Contract function fields that the loops test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using HandlebarsDotNet;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using LevelBasicWizards.Services.QuickSetup.Report;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART;

namespace LevelBasicWizards.Services.QuickSetup.HART
{
    internal partial class HartQuickSetupService : QuickSetupServiceBase<IHartQuickSetupServiceContract>
    {
        /// <summary>
        /// Reads values from the first SummaryPageContract and the first MediumTypePageContract in
        /// Pages, so both pages must be present.
        /// </summary>
        protected override void SetReportItems(ref QuickSetupReport report)
        {
            var summaryPage = Pages.OfType<SummaryPageContract>().FirstOrDefault();
            var generalPage = Pages.OfType<MediumTypePageContract>().FirstOrDefault();
            // A null device-tag display value becomes an empty string. The next two items append a
            // space and the length unit.
            report.SummaryItems.Add(new ReportSummaryItem(generalPage.DeviceTag.Label.Value, generalPage.DeviceTag.DisplayValue ?? ""));
            report.SummaryItems.Add(new ReportSummaryItem(Contract.LengthUnit.Label.Value, Contract.LengthUnit.DisplayValue + @" " + Contract.LengthUnit.Unit));
            // Distance is suffixed with LengthUnit.Unit, not with a unit of its own.
            report.SummaryItems.Add(new ReportSummaryItem(Contract.Distance.Label.Value, Contract.Distance.DisplayValue + @" " + Contract.LengthUnit.Unit));

            foreach (var item in summaryPage.ImageData.Legend.AllValues)
            {
                // Each legend entry carries its value as a string, paired with its name.
                report.SummaryImageLegend.Add(new LegendItem(item.Value.ToString(), item.Name.Value));
            }

            report.SummaryImage = new ReportImage(summaryPage.ImageData.FileName, Contract.ResourceResolver);
        }

        /// <summary>
        /// Loads the embedded HTML template, compiles it with Handlebars and renders it against the
        /// report. Any exception is logged, and an empty string is returned instead.
        /// </summary>
        protected override string GenerateHtml(QuickSetupReport report)
        {
            try
            {
                using (var applicationStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("LevelBasicWizards.Services.QuickSetup.testreport.html"))
                using (var reader = new System.IO.StreamReader(applicationStream))
                {
                    var html = reader.ReadToEnd();
                    var template = Handlebars.Compile(html);
                    var renderedHtml = template(report);
                    return renderedHtml;
                }
            }
            catch (Exception e)
            {
                Logger.Error($"GenerateHtml failed {e.Message}");
            }

            return string.Empty;
        }

        private async Task<OperationResult<bool>> ResetSettingsAsync()
        {
            // All four function arguments are set first so that a single WriteAsync call sends
            // them together.
            Contract.FunctionCode.Value = 251;
            Contract.FunctionScope.Value = 251;
            Contract.FunctionStep.Value = 251;
            Contract.FunctionChannel.Value = 250;
            var writeStatus = await DeviceCommunication.WriteAsync(new IArgument[] { Contract.FunctionCode, Contract.FunctionScope, Contract.FunctionStep, Contract.FunctionChannel }, Id, ActiveTransactionIds, false);
            // If the write fails, the method returns Failure(false) without reading anything back.
            if (writeStatus != RequestStatus.Success)
            {
                return OperationResult.Failure(false);
            }

            // Polling happens only if this first read succeeds, and the loop always reads at least
            // once more.
            var status = await ReadDeviceFunctionsAsync();
            if (status == RequestStatus.Success)
            {
                int readTries = 0;
                do
                {
                    readTries++;
                    status = await ReadDeviceFunctionsAsync();
                    if (Contract.FunctionState.Value == 3)
                    {
                        // While the state is 3, it waits FunctionTime seconds plus 1 ms. For
                        // example, a FunctionTime of 2.5 gives a 2501 ms wait.
                        int delayMs = Convert.ToInt32(Contract.FunctionTime.Value * 1000 + 1);
                        await Task.Delay(delayMs);
                    }
                }
                while (status == RequestStatus.Success && Contract.FunctionState.Value == 3 && readTries < 4);  // wait until tests are finished
            }

            // Returns Success(true) whenever the write succeeded, whatever the polling outcome.
            return OperationResult.Success(true);
        }

        private async Task<OperationResult<bool>> CheckFunctionStateAsync()
        {
            // Uses the same polling as ResetSettingsAsync: at most four further reads, stopping on
            // a failed read or a state other than 3.
            var requestStatus = await ReadDeviceFunctionsAsync();
            if (requestStatus == RequestStatus.Success)
            {
                int readTries = 0;
                do
                {
                    readTries++;
                    requestStatus = await ReadDeviceFunctionsAsync();
                    if (Contract.FunctionState.Value == 3)
                    {
                        int delayMs = Convert.ToInt32(Contract.FunctionTime.Value * 1000 + 1);
                        await Task.Delay(delayMs);
                    }
                }
                while (requestStatus == RequestStatus.Success && Contract.FunctionState.Value == 3 && readTries < 4);  // wait until tests are finished
            }

            // The reset runs only if the last read succeeded, even if the state is still 3 after
            // four tries.
            if (requestStatus == RequestStatus.Success)
            {
                return await ResetSettingsAsync();
            }

            return OperationResult.Failure(false);
        }
    }
}
