using HMI.Core;
using HMI.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.Utils;
using CurrentOutputService.Contract.ServiceModel.Chart;
using CurrentOutputService.Contract.ServiceModel.Parameters;
using CurrentOutputService.Contract.GDC;
using TextResources;

namespace CurrentOutputService.Contract.ServiceModel
{
    /// <summary>
    /// Service for Current Output.
    /// </summary>
    [ServiceObserver(typeof(ICurrentOutputServiceObserver))]
    public interface ICurrentOutputService : IService
    {
        /// <summary>
        /// Recovers the terminals with a Current Output.
        /// </summary>
        /// <returns>First return value: <see cref="OperationResult"/> with the result.
        /// Second return value: Valid terminals</returns>
        Task<(OperationResult, IEnumerable<ITerminalInfo>)> GetValidTerminals();

        /// <summary>
        /// Recovers the parameters of a given terminal and output.
        /// </summary>
        /// <param name="terminalId">Terminal Id.</param>
        /// <returns>First return value: <see cref="OperationResult"/> with the result.
        /// Second return value: Terminal parameters</returns>
        Task<(OperationResult, ITerminalParams)> GetParams(string terminalId);

        /// <summary>
        /// Recovers the parameters for a given terminal.
        /// </summary>
        /// <param name="terminalId">Terminal Id.</param>
        /// <returns>First return value: <see cref="OperationResult"/> with the result.
        /// Second return value: Current Output Arguments
        /// Third return value: Current Output parameters</returns>
        Task<(OperationResult, ICurrentOutputArgs, ITerminalParams)> GetArgsAndParams(string terminalId);

        /// <summary>
        /// Single Current Output parameter update.
        /// </summary>
        /// <param name="terminalId">Terminal Id.</param>
        /// <param name="paramId">Parameter Id.</param>
        /// <param name="paramValue">New value for the parameter.</param>
        /// <returns><see cref="OperationResult"/> with the result.</returns>
        Task<OperationResult> SetParam(string terminalId, string paramId, string paramValue);

        /// <summary>
        /// Multiple Current Output parameter update.
        /// </summary>
        /// <param name="terminalId">Terminal Id.</param>
        /// <param name="parameters">Multiple [0]: parameter Id, [1] = parameter value.</param>
        /// <returns><see cref="OperationResult"/> with the result.</returns>
        Task<OperationResult> SetParams(string terminalId, IEnumerable<(string, string)> parameters);

        /// <summary>
        /// Calculate point X and Y based on the selected inputs (parameters or arguments) given by input params.
        /// </summary>
        /// <param name="config">Inputs for chart data.</param>
        /// <returns>Interface with all kind of chart data, <see cref="IChartOutputConfig"/>.</returns>
        IChartOutputConfig GetChartData(ChartInputParams config);
    }

    /// <summary>
    /// Current Output Service Observer.
    /// </summary>
    public interface ICurrentOutputServiceObserver
    {
        /// <summary>
        /// When the terminal params are updated, this is called. It is called when a <see cref="ICurrentOutputService.SetParams(string, IEnumerable{(string, string)})"/> and <see cref="ICurrentOutputService.SetParam(string, string, string)"/> are executed.
        /// </summary>
        /// <param name="terminalId">Terminal Id.</param>
        /// <param name="terminalParams">Updated params.</param>
        void OnTerminalParamsUpdated(string terminalId, ITerminalParams terminalParams);

        /// <summary>
        /// When a terminal argument value is changed on the GPWin UI, this is called. Externally changed value shouldn't be sent.
        /// </summary>
        /// <param name="arg">Argumet whose value was changed.</param>
        void OnTerminalArgumentValueChanged(IArgument arg);
    }

    /// <summary>
    /// Basic information for a terminal.
    /// </summary>
    public interface ITerminalInfo
    {
        /// <summary>
        /// The Terminal Id.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The Terminal name.
        /// </summary>
        ITextResource Name { get; }
    }
}
