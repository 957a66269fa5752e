/*
 * Exposes the current-output terminals of a connected device as a service. It reads the hardware
 * output combo arguments to find the valid terminals, and it uses each such argument's Id as the
 * terminal name to look up that terminal's argument set. Those arguments are read or written
 * through the device communication layer, and each outcome is returned as an OperationResult
 * wrapping the RequestStatus. Snapshot and report generation reuse GetValidTerminals and then
 * GetArgsAndParams for each terminal, which also subscribes the service to each argument's
 * modified event so that later changes reach the observers. Chart data is computed separately from
 * its input parameters.
 */
using CurrentOutputService.Contract.GDC;
using LogLibrary;
using CurrentOutputService.Contract.ServiceModel;
using CurrentOutputService.Contract.ServiceModel.Chart;
using CurrentOutputService.Contract.ServiceModel.Parameters;
using CurrentOutputService.Internationalization;
using CurrentOutputService.ServiceModel;
using CurrentOutputService.ServiceModel.Chart;
using CurrentOutputService.ServiceModel.Parameters;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.ContractGeneration;
using HMI.Core.Utils;
using TextResources;
using Communication.Extensions;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Components.Contract;
using System;
using CurrentOutputService.Contract;

namespace CurrentOutputService
{
    /// <summary>
    /// Contract.HardwareOutputs pairs each hardware output combo argument with the argument set of
    /// its terminal, and every lookup below walks that sequence.
    /// </summary>
    internal class CurrentOutputServiceImpl : Service<ICurrentOutputContract>, ICurrentOutputService
    {
        private readonly Translations translations;
        /// <summary>
        /// Taken once from the context, and used for every read and write, each tagged with this
        /// service's Id and ActiveTransactionIds.
        /// </summary>
        private readonly IDeviceCommunication devCom;

        public CurrentOutputServiceImpl(IContext ctx) : base(ctx)
        {
            translations = Context.TextResourceManager.Translations();
            devCom = ctx.DeviceAccess.DeviceCommunication;  
        }

        /// <summary>
        /// The snapshot and the report provider both carry the service name.
        /// </summary>
        public override ITextResource SnapshotName => translations.ServiceName;

        public override ITextResource ReportContentProviderName => translations.ServiceName;

        public async Task<(OperationResult, IEnumerable<ITerminalInfo>)> GetValidTerminals()
        {
            Logger.Debug("Reading measurement units", "GetValidTerminals", 41, "Service");
            // The status of this read is not checked, so the terminal read below runs even if the
            // units could not be read.
            await devCom.ReadAsync(Contract.MeasurementUnits, 0, Id, ActiveTransactionIds);   //Wait until measurement unit has been read
            Logger.Debug("Start reading valid Terminals", "GetValidTerminals", 44, "Service");
            List<ITerminalInfo> terminals = new List<ITerminalInfo>();

            IEnumerable<(IComboTypedArgument<int, IStandardComboMember<int>>, ICurrentOutputArgs)> hwOutputs = Contract.HardwareOutputs;
            // The same argument instances are passed to the read and then inspected in the loop,
            // so FromHardwareOutput sees the values they hold after the read.
            IComboTypedArgument<int, IStandardComboMember<int>>[] hwOutputArgs = hwOutputs.Select(kvp => kvp.Item1).ToArray();
            RequestStatus validTerminalsReadStatus = await devCom.ReadAsync(hwOutputArgs, 0, Id, ActiveTransactionIds);
            if (validTerminalsReadStatus == RequestStatus.Success)
            {
                foreach (var arg in hwOutputArgs)
                {
                    // The combo value, Id and label are passed in, and a null result means the
                    // output does not form a terminal, so it is skipped.
                    ITerminalInfo t = TerminalInfo.FromHardwareOutput(arg.ValueAsCombo.Value, arg.Id, arg.Label, Logger);
                    if (t != null)
                    {
                        terminals.Add(t);
                    }
                }
            }
            else
            {
                Logger.Error("Reading valid Terminals failed", null, "GetValidTerminals", 60);
            }
            // The read status is returned in every case, and on failure the list is simply empty.
            return (new OperationResult(validTerminalsReadStatus), terminals);
        }

        public async Task<(OperationResult, ITerminalParams?)> GetParams(String terminalName)
        {
            // An unknown terminal name yields Discarded with null params and no device access.
            ICurrentOutputArgs args = getCurrentOutputArgsById(terminalName);
            if (args == null)
            {
                return (new OperationResult(RequestStatus.Discarded), null);
            }
            ITerminalParams terminalParams = null;
            // Unlike GetArgsAndParams, this reads every class argument, including the CurrentMin4,
            // CurrentMin0 and CurrentMax20 arguments.
            RequestStatus readStatus = await devCom.ReadAsync(args.ClassArguments.ToArray(), 0, Id, ActiveTransactionIds);
            if (readStatus == RequestStatus.Success)
            {
                terminalParams = TerminalParams.FromArgs(args, Logger);
            }
            else
            {
                Logger.Error("Creation of TerminalParams failed: Args for given name \"" + terminalName + "\" are null", null, "GetParams", 87);
            }
            return (new OperationResult(readStatus), terminalParams);
        }

        public async Task<(OperationResult, ICurrentOutputArgs, ITerminalParams?)> GetArgsAndParams(string terminalName)
        {
            //Get ICurrentOutputArgs from list
            ICurrentOutputArgs args = getCurrentOutputArgsById(terminalName);
            // An unknown terminal returns Discarded with null args, and no event subscription is
            // made.
            if (args == null)
            {
                return (new OperationResult(RequestStatus.Discarded), null, null);
            }

            //Get args from ICurrentOutputArgs
            List<IArgument> arguments = args.ClassArguments.ToList();
            RequestStatus readStatus;
            // Remove unneeded arguments from reading routine
            arguments.Remove(args.CurrentMin4);
            // List.Remove returns false when the argument is absent, so a missing entry is
            // tolerated. Only the read list shrinks, while args.ClassArguments itself is
            // unchanged.
            arguments.Remove(args.CurrentMin0);
            arguments.Remove(args.CurrentMax20);
            //read out each argument
            readStatus = await devCom.ReadAsync(arguments, 0, Id, ActiveTransactionIds).ConfigureAwait(false);

            //create TerminalParams from ICurrentOutputArgs if reading succeeded
            ITerminalParams termParams = null;
            // Params are built only on success, but the args are returned whatever the status, so
            // callers must check the result before relying on their values.
            if (readStatus == RequestStatus.Success)
            {
                termParams = TerminalParams.FromArgs(args, Logger);
            }
            //register to all changed events of arguments to propagate them upwards 
            foreach (IArgument arg in args.ClassArguments)
            {
                // Removing before adding keeps exactly one handler per argument, even though
                // reports call this method again for every terminal. The subscription is made even
                // when the read failed.
                arg.IsModifiedChanged -= OnParameterChanged;
                arg.IsModifiedChanged += OnParameterChanged;
            }

            //create and return OperationResult
            var result = new OperationResult(readStatus);
            return (result, args, termParams);
        }

        /// <summary>
        /// The sender is cast to IArgument and passed on unchanged, so observers receive the
        /// argument instance itself.
        /// </summary>
        private void OnParameterChanged(object sender, ValueModifiedEventArgs e)
        {
            //propagate changes on parameters to observer
            this.NotifyObservers<ICurrentOutputServiceObserver>(o => o.OnTerminalArgumentValueChanged((IArgument)sender));
        }

        
        /// <summary>
        /// Returns Discarded without device access when either the terminal or a class argument
        /// with Id paramName is missing. Otherwise the value string is assigned locally, then
        /// written alone. On Discarded or Failure the argument is read back, and the write status
        /// is still what is returned.
        /// </summary>
        public async Task<OperationResult> SetParam(String terminalName, String paramName, String paramValueString)
        {
            //get the arguments of the terminal
            ICurrentOutputArgs? termArgs = getCurrentOutputArgsById(terminalName);
            if (termArgs == null)
            {
                return new OperationResult(RequestStatus.Discarded);
            }

            //get the specific parameter of the terminal
            IArgument? arg = termArgs.ClassArguments.FirstOrDefault((candidate) => candidate.Id == paramName);
            if (arg == null)
            {
                return new OperationResult(RequestStatus.Discarded);
            }

            //set value in hardware
            arg.Value = paramValueString;
            // The local argument already holds the new value here, whether or not the write
            // succeeds.
            RequestStatus writeStatus = await devCom.WriteAsync(new IArgument[] { arg }, Id, ActiveTransactionIds);

            //handle writing errors
            OperationResult result = new OperationResult(writeStatus);
            // The read-back below does not change the returned result.
            if (result.Status == RequestStatus.Discarded)
            {
                Logger.Error("Setting \"" + terminalName + "\" argument \"" + paramName + "\" to \"" + paramValueString + "\" failed because RequestBufferOverflow", null, "SetParam", 155);
                //read old value from hardware
                RequestStatus readStatus = await devCom.ReadAsync(new IArgument[] { arg }, 0, Id, ActiveTransactionIds); 
            }
            else if (result.Status == RequestStatus.Failure)
            {
                //read value to check if the writing was successful but was delayed
                RequestStatus readStatus = await devCom.ReadAsync(new IArgument[] { arg }, 0, Id, ActiveTransactionIds); 
            }
            return result;
        }
        /// <summary>
        /// Each name is matched against every class argument, so all arguments sharing that Id are
        /// set. Only visible arguments are assigned and queued, and names that are unknown or
        /// hidden are skipped silently. A name given twice queues its argument twice, and the last
        /// value wins. For example, [("A","1"),("A","2")] leaves A.Value "2" with A listed twice.
        /// </summary>
        public async Task<OperationResult> SetParams(String terminalName, IEnumerable<(String, string)> paramValues)
        {
            ICurrentOutputArgs? termArgs = getCurrentOutputArgsById(terminalName);
            if (termArgs == null)
            {
                return new OperationResult(RequestStatus.Discarded);
            }
            List<IArgument> newValues = new List<IArgument>();
            foreach (var kvp in paramValues)
            {
                String paramName = kvp.Item1;
                String paramValueString = kvp.Item2;
                foreach (var arg in termArgs.ClassArguments)
                {
                    if (paramName != arg.Id)
                    {
                        continue;
                    }
                    if (arg.IsVisible)
                    {
                        newValues.Add(arg);
                        arg.Value = paramValueString;
                    }
                }
            }
            // All the collected arguments go out in a single write request.
            RequestStatus writeStatus = await devCom.WriteAsync(newValues, Id, ActiveTransactionIds);

            // Only three statuses are logged, and any other status passes through unlogged to the
            // result.
            switch (writeStatus)
            {
                case RequestStatus.Success:
                    Logger.Debug("Successfully set parameter", "SetParams", 191, "Service");
                    break;
                case RequestStatus.Discarded:
                    Logger.Error("Overflow occured while setting Parameter", null, "SetParams", 194);
                    break;
                case RequestStatus.NotSupported:
                    Logger.Debug("Parameter Set operation was denied", "SetParams", 198, "Service");
                    break;
            }
            return new OperationResult(writeStatus);
        }

        /// <summary>
        /// This is a linear scan in which the first hardware output whose Id equals the name wins.
        /// When there is no match it logs and returns null, which callers turn into Discarded.
        /// </summary>
        private ICurrentOutputArgs getCurrentOutputArgsById(String terminalName)
        {
            foreach (var kvp in Contract.HardwareOutputs)
            {
                if (kvp.Item1.Id != terminalName)
                {
                    continue;
                }
                return kvp.Item2;
            }
            Logger.Error("Could not find CurrentOutputArguments bound to the given terminalName: " + terminalName, null, "getCurrentOutputArgsById", 234);
            return null;
        }

        /// <summary>
        /// Creates ChartData from the given ChartInputParams and returns it as an IChartOutputConfig. Returns an empty chart if the given ChartInputParams is null
        /// </summary>
        public IChartOutputConfig? GetChartData(ChartInputParams chartParams)
        {
            // The empty chart gets bounds of 0 and 0.
            if (chartParams == null)
            {
                return new ChartData(new List<IChartPoint>(), 0, 0);
            }
            ChartCalculator builder = new ChartCalculator(chartParams);
            // The bounds and the points come from the same calculator, so the chart's y range
            // matches the points it holds.
            var (yVirtMin, yVirtMax) = builder.GetBounds();
            var points = builder.BuildPoints();
            IChartOutputConfig chartConfig = new ChartData(points, yVirtMin, yVirtMax);
            return chartConfig;
        }

        /// <summary>
        /// Returns (false, null) when the terminals cannot be read or an exception escapes. A
        /// failure for one terminal is caught inside AddTerminalsToReportRobust, so the snapshot
        /// still succeeds and that terminal keeps only its header row.
        /// </summary>
        public override async Task<(bool, IEnumerable<IEnumerable<string>>)> GetSnapshotDataAsync(CancellationToken cancellationToken)
        {
            List<List<string>> snapshotContent = new List<List<string>>();
            try
            {
                var termInfoResult = await GetValidTerminals();
                if (termInfoResult.Item1.IsSuccess)
                {
                    foreach (var term in termInfoResult.Item2)
                    {
                        // Content is empty only before the first terminal, so separators appear
                        // only between terminals. For terminals T1 and T2 the rows are T1's header
                        // and params, then ["",""], then T2's header and params.
                        if (snapshotContent.Any())
                        {
                            // add an empty row to separate the terminals
                            snapshotContent.Add(new List<string> { "", "" });
                        }
                        await AddTerminalsToReportRobust(term, snapshotContent);
                    }
                    return (true, snapshotContent);
                }
                Logger.Error("Is it paranoia to be sure there is nothing in the report?", null, "GetSnapshotDataAsync", 264);
                return (false, null);
            }
            catch (Exception e)
            {
                Logger.Error("Failed to get snapshot data", e, "GetSnapshotDataAsync", 270);
                return (false, null);
            }
        }

        /// <summary>
        /// Builds the same rows as the snapshot, wrapped in ReportContentProviderData. Both a
        /// failed terminal read and an exception clear the success flag and yield (false, null).
        /// </summary>
        public override async Task<(bool, ReportContentProviderData)> GetReportContentAsync()
        {
            bool success = true;
            List<List<string>> reportContent = new List<List<string>>();
            try
            {
                //read updated value of measurement unit
                var termInfoResult = await GetValidTerminals();
                var termInfo = termInfoResult.Item2;
                OperationResult terminalsResult = termInfoResult.Item1;
                if (terminalsResult.IsSuccess)
                {
                    foreach (var term in termInfo)
                    {
                        if (reportContent.Any())
                        {
                            // add an empty row to separate the terminals
                            reportContent.Add(new List<string> { "", "" });
                        }
                        await AddTerminalsToReportRobust(term, reportContent);
                    }
                }
                else
                {
                    Logger.Error("Failed to create Report", null, "GetReportContentAsync", 304);
                    success = false;
                }
            }
            catch (Exception e)
            {
                Logger.Error("Failed to create Report content", e, "GetReportContentAsync", 310);
                success = false;
            }

            // Content gathered before a failure is dropped, because only the success path returns
            // it.
            if (success)
            {
                return (true, new ReportContentProviderData(reportContent));
            }
            return (false, null);
        }

        /// <summary>
        /// Appends one header row for the terminal and then one row per visible argument to
        /// repCont. The header is added before the try block, so it stays even if reading throws.
        /// </summary>
        private async Task AddTerminalsToReportRobust(ITerminalInfo term, List<List<string>> repCont)
        {
            repCont.Add(new List<string>
            {
                translations.Terminal.Value,
                term.Name.Value
            });
            try
            {
                //read all parameter
                var (paramsOpResult, args, _) = await GetArgsAndParams(term.Id);

                if (paramsOpResult.IsSuccess)
                {
                    // The same three current arguments left out of GetArgsAndParams' read are left
                    // out here, so only freshly read arguments reach the report.
                    List<IArgument> arguments = args.ClassArguments.ToList();
                    arguments.Remove(args.CurrentMin0);
                    arguments.Remove(args.CurrentMin4);
                    arguments.Remove(args.CurrentMax20);
                    //add all visible Args to report content
                    foreach (IArgument arg in arguments)
                    {
                        if (arg.IsVisible)
                        {
                            repCont.Add(getArgLabelAndValueList(arg));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the remaining terminals are still
                // added.
                Logger.Error("Failed to add terminal " + term.Id + " to report", ex, "AddTerminalsToReportRobust", 350);
            }
        }

        /// <summary>
        /// Returns a two-column row of label and display value. The unit is appended after a space
        /// only when it is non-empty, so "12.5" with unit "mA" becomes "12.5 mA", and with an empty
        /// unit stays "12.5".
        /// </summary>
        private List<string> getArgLabelAndValueList(IArgument arg)
        {
            List<string> argLabelAndValue = new List<string>
            {
                arg.Label.Value,
                arg.DisplayValue + (!String.IsNullOrEmpty(arg.Unit) ? " " + arg.Unit : "")
            };
            return argLabelAndValue;
        }
    }
}
