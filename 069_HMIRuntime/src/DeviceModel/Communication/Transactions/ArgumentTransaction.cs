/*
 * Resolves a fixed array of arguments to parameters for transmission, then turns the communication
 * result into per-element results for a callback. GetTransmittables looks up each argument's
 * CommunicationId in the data manager and accepts either a parameter or a menu endpoint's
 * referenced parameter; anything else is logged and dropped, so fewer items than arguments may be
 * sent. OnTransactionCompleted builds one result per transmitted element, logs device errors on
 * failure, and hands the results and overall status to the callback on a thread-pool task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceModel;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ParameterModel.Interfaces;
using HMI.Core;
using HMI.Core.DeviceAccess;
using LogLibrary;
using RequestStatus = HMI.Core.DeviceAccess.RequestStatus;

namespace HMI.Runtime.DeviceModel.Communication.Transactions;

internal class ArgumentTransaction(
    string endpoint,
    TransactionType type,
    ILogger logger,
    IArgument[] map,
    Action<IEnumerable<ArgumentResult>,
        RequestStatus> onCompleted) : TransactionBase(endpoint, type, logger)
{
    protected readonly IArgument[] Arguments = map;
    private readonly Action<IEnumerable<ArgumentResult>, RequestStatus> _onTransactionCompleted = onCompleted;

    protected override IEnumerable<ITransmittable>? GetTransmittables(IDataManager dataManager)
    {
        var transmittables = new List<ITransmittable>();

        for (var i = 0; i < Arguments.Length; i++)
        {
            var argument = Arguments[i];
            var modelItem = dataManager.GetModelItem(argument.CommunicationId);

            IParameter? parameter = null;
            // An item that is neither a parameter nor a menu endpoint referencing one leaves
            // parameter null and falls to the error branch.
            if (modelItem is IParameter itemParameter)
                parameter = itemParameter;
            else if (modelItem is MenuEndpoint menuEndpoint)
                parameter = menuEndpoint.ReferencedItem as IParameter;

            if (parameter is not null)
                transmittables.Add(parameter);
            else
                this.logger.Error(
                    $"Unable to transmit model item: {argument.CommunicationId}");
        }

        return transmittables;
    }

    protected override void OnTransactionCompleted(CommunicationResultEventArgs args, bool raiseCompletedEvent = true)
    {
        List<ArgumentResult> argumentResults = [];
        var requestStatus = RequestStatus.Failure;

        // If args is null, no results are built and the callback still receives an empty list with
        // RequestStatus.Failure.
        if (args is not null)
        {
            requestStatus = args.Success
                ? RequestStatus.Success
                : RequestStatus.Failure;

            // Results follow the transmitted elements and their Ids, not the argument array.
            foreach (var transmittedElement in args.TransmittedElements)
            {
                DataValue? dataValue = null;
                // For non-read transactions dataValue stays null, so a result carries only the Id
                // and success flag.
                if (Type == TransactionType.Read)
                {
                    dataValue = new DataValue(transmittedElement.ConvertedValue);
                    if (transmittedElement.Unit?.CurrentUnitInfo is not null)
                        dataValue.Unit = transmittedElement.Unit.CurrentUnitInfo.UnitText;

                    dataValue.Valid = transmittedElement.Valid;
                }

                // Each result takes the transaction-wide success flag rather than a per-element
                // one.
                argumentResults.Add(new ArgumentResult(transmittedElement.Id, dataValue,
                    args.Success, null));
            }

            if (!args.Success)
            {
                this.logger.Error($"Transaction {Type} failed");

                if (args.DeviceErrors is not null)
                    foreach (var error in args.DeviceErrors)
                        this.logger.Error($"Device error: {error?.ErrorCode} - {error?.Message?.GetText(TextType.LABEL)}");
            }
        }

        // With raiseCompletedEvent false, results are built and errors logged, but the callback is
        // skipped.
        if (!raiseCompletedEvent)
            return;

        if (_onTransactionCompleted is not null)
            Task.Run(() => _onTransactionCompleted?.Invoke(argumentResults, requestStatus));
    }
}
