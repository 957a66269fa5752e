/*
 * Converts between the application's GDC request and result types and the protobuf Bluetooth
 * message types, in both directions, through stateless extension methods. ToBluetoothMessage
 * builds the outgoing message for a request. Its broadcast branch relies on ToMessageBroadcastType
 * to convert the broadcast kind. The remaining converters go the other way: they map result,
 * error, broadcast, cyclic telegram and cipher values onto the application's enums, OR-ing sets of
 * error codes or cipher methods into one combined value. TryGetManufacturerData selects an
 * advertisement record by the two bytes at its start. Most converters throw on a value they have
 * no case for instead of returning a fallback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SYSALIX.Library;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Gdc;
using LorroVex.Transaction.Messages;
using Plugin.BLE.Abstractions;
namespace GdcBluetoothBridge
{
    /// <summary>
    /// Only extension methods live here, so callers use them as if they were members of the message
    /// and enum types.
    /// </summary>
    internal static class GdcMessageExtensions
    {
        /// <summary>
        /// The request's Type decides the message shape: nothing for the default value, an acyclic
        /// request for Standard, and a restart or broadcast for Broadcast.
        /// </summary>
        internal static BluetoothMessage ToBluetoothMessage(this LorroVexGdcRequest request)
        {
            // Stays null when no branch assigns it, so a caller must be ready for a null message.
            BluetoothMessage logicalMessage = null;
            switch (request.Type)
            {
                // The default enum value has its own case, so an uninitialised request type yields
                // null instead of reaching the throwing default branch.
                case default(SYSALIX.Library.RequestType):
                    break;

                case SYSALIX.Library.RequestType.Standard:
                    // Only StandardType Write is encoded as request type 1; every other standard
                    // type, including read, becomes 0. The request Data is copied into a
                    // ByteString, so later changes to the source array do not reach the message.
                    logicalMessage = new BluetoothMessage
                                        {
                                            GdcAcyclicRequest = new GdcAcyclicRequest
                                                                    {
                                                                        RequestID = ((IKBleRequest)request).Id,
                                                                        ObjectNumber = request.ObjectNumber,
                                                                        SubNumber = request.SubNumber,
                                                                        Payload = Google.Protobuf
                                                                                        .ByteString.CopyFrom(request.Data),
                                                                        RequestType =
                                                                            (GdcRequestType)
                                                                                (request.StandardType == RequestStandardType.Write ? 1 : 0)
                                                                    }
                                        };
                    break;

                case SYSALIX.Library.RequestType.Broadcast:
                    // The message is created before the inner checks, so a broadcast request with
                    // neither a restart type nor a broadcast type still returns an empty, non-null
                    // message.
                    logicalMessage = new BluetoothMessage();
                    // Restart is checked first, so a request that has both a restart type and a
                    // broadcast type is sent only as a restart.
                    if (request.RestartType != default(RequestRestartType))
                    {
                        // Warmstart maps to restart type 0, and any other non-default restart type
                        // maps to 1.
                        logicalMessage.GdcRestartRequest = new GdcRestartRequest
                                                                {
                                                                    RequestID = ((IKBleRequest)request).Id,
                                                                    Type =
                                                                        (GdcRestartType)
                                                                            (request.RestartType == RequestRestartType.Warmstart
                                                                                    ? 0
                                                                                    : 1)
                                                                };
                    }
                    else if (request.BroadcastType != RequestBroadcastType.None)
                    {
                        // BroadcastType is known not to be None at this point, so
                        // ToMessageBroadcastType, which throws for None, cannot fail here on that
                        // value.
                        logicalMessage.GdcBroadcast =
                            new GdcBroadcast
                                {
                                    RequestID = ((IKBleRequest)request).Id,
                                    BroadcastType = request.BroadcastType.ToMessageBroadcastType(),
                                    ObjectNumber = request.ObjectNumber,
                                    SubNumber = request.SubNumber,
                                    Payload =
                                        Google.Protobuf.ByteString
                                            .CopyFrom(request.Data)
                                };
                    }
                    break;

                default:
                    // Reached only for RequestType values other than the default, Standard and
                    // Broadcast.
                    throw new ArgumentOutOfRangeException();
            }
            return logicalMessage;
        }
        /// <summary>
        /// Maps the three acyclic results one to one, renaming Delay to Delayed; any other value
        /// throws with the parameter name and the value attached.
        /// </summary>
        internal static SYSALIX.Library.GdcResponse.GdcResultType ToAcyclicResultType(
            this GdcAcyclicResult result)
        {

            switch (result) {
            case GdcAcyclicResult.Success:
                return SYSALIX.Library.GdcResponse.GdcResultType.Success;
            case GdcAcyclicResult.Failure:
                return SYSALIX.Library.GdcResponse.GdcResultType.Failure;
            case GdcAcyclicResult.Delay:
                return SYSALIX.Library.GdcResponse.GdcResultType.Delayed;

            }
            throw new System.ArgumentOutOfRangeException(
                "result",
                result,
                null
            );

        }
        /// <summary>
        /// Restart results keep their restart-specific names on the application side rather than
        /// being folded into plain Success or Failure.
        /// </summary>
        internal static SYSALIX.Library.GdcResponse.GdcResultType ToRestartResultType
        (this GdcRestartResult result)
        {

            switch (result) {
            case GdcRestartResult.RestartSuccess:
                return SYSALIX.Library.GdcResponse.GdcResultType.RestartSuccess;
            case GdcRestartResult.RestartFailure:
                return SYSALIX.Library.GdcResponse.GdcResultType.RestartFailure;
            case
            GdcRestartResult.RestartInitiated:
                return SYSALIX.Library.GdcResponse.GdcResultType.RestartInitiated;

            }
            throw new System.ArgumentOutOfRangeException(
                "result",
                result,
                null
            );

        }
        /// <summary>
        /// Unlike restart results, broadcast results collapse onto the generic Success and Failure
        /// values shared with acyclic responses.
        /// </summary>
        internal static
        SYSALIX.Library.GdcResponse.GdcResultType ToBroadcastResultType
        (this GdcBroadcastResult result)
        {

            switch (result) {
            case GdcBroadcastResult.BroadcastSuccess:
                return SYSALIX.Library.GdcResponse.GdcResultType.Success;
            case GdcBroadcastResult
            .BroadcastFailure:
                return SYSALIX.Library.GdcResponse.GdcResultType.Failure;

            }
            throw new System.ArgumentOutOfRangeException(
                "result",
                result,
                null
            );

        }
        /// <summary>
        /// Builds one flag value from a list of error codes. Empty input returns None. NoError adds
        /// nothing, and an unknown code throws ArgumentOutOfRangeException, which aborts the whole
        /// conversion. Example: UndefinedObject followed by Timeout gives UndefinedObject |
        /// Timeout.
        /// </summary>
        internal static SYSALIX.Library.GdcResponse.GdcErrorType CombineAcyclicErrorFlags
        (this IEnumerable<GdcAcyclicError> errorCodes)
        {

            // None is the starting accumulator, so a list holding only NoError entries also
            // returns None.
            var gdcErrorCodes = SYSALIX.Library.GdcResponse.GdcErrorType.None;
            foreach (var errorCode in errorCodes)
            {
                switch (errorCode)
                {
                case GdcAcyclicError.NoError:
                    break;
                case GdcAcyclicError.UndefinedObject:
                    // Bitwise OR keeps earlier flags, and a code that appears twice leaves the
                    // result unchanged.
                    gdcErrorCodes |= SYSALIX.Library.GdcResponse.GdcErrorType.UndefinedObject;
                    break;
                case GdcAcyclicError.WrongAccessRight:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.WrongAccessRight;
                    break;
                case GdcAcyclicError.UnitIsBusy:
                    gdcErrorCodes |= SYSALIX.Library.GdcResponse.GdcErrorType.UnitIsBusy;
                    break;
                case GdcAcyclicError.OperationNotSupported:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.OperationNotSupported;
                    break;
                case GdcAcyclicError.ErrorInData:
                    gdcErrorCodes |= SYSALIX.Library.GdcResponse.GdcErrorType.ErrorInData;
                    break;
                case GdcAcyclicError.FatalErrorInDataDescription:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.FatalErrorInDataDescription;
                    break;
                case GdcAcyclicError.PendingRequest:
                    gdcErrorCodes =
                        SYSALIX.Library.GdcResponse.GdcErrorType.PendingRequest;
                    break;
                case GdcAcyclicError.Timeout:
                    gdcErrorCodes |= SYSALIX.Library.GdcResponse.GdcErrorType.Timeout;
                    break;
                case GdcAcyclicError.DataCheckErrorInData:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.DataCheckErrorInData;
                    break;
                case GdcAcyclicError.ReadonlyModeActivated:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.ReadOnlyModeActivated;
                    break;
                case GdcAcyclicError.OtherInterfaceLoggedIn:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.OtherInterfaceLoggedIn;
                    break;
                case GdcAcyclicError.WarmstartIsRunning:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.WarmstartIsRunning;
                    break;
                case GdcAcyclicError.OperationStillPending:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.OperationStillPending;
                    break;
                case GdcAcyclicError.GdcParserFailed:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.GdcParserFailed;
                    break;
                case GdcAcyclicError.BlockedByFirewall:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.BlockedByFirewall;
                    break;
                case GdcAcyclicError.InternalErrorFirewall:
                    gdcErrorCodes |=
                        SYSALIX.Library.GdcResponse.GdcErrorType.InternalErrorFirewall;
                    break;
                default:
                    // Any code outside the listed cases ends the conversion instead of being
                    // ignored.
                    throw new ArgumentOutOfRangeException();
                }
            }
            return gdcErrorCodes;
        }
        /// <summary>
        /// Maps each wire broadcast type to the request enum member of matching name.
        /// GiveBuscontrol becomes GiveBusControl because the spelling differs. There is no source
        /// member for None, so this direction never produces None.
        /// </summary>
        internal static RequestBroadcastType ToRequestBroadcastType(
            this GdcBroadcastType type)
        {

            switch (type)
            {
            case GdcBroadcastType.BroadcastTypeMessage:
                return RequestBroadcastType.BroadcastTypeMessage;
            case GdcBroadcastType.BroadcastTypeRequestColdstart:
                return RequestBroadcastType.BroadcastTypeRequestColdstart;
            case GdcBroadcastType.BroadcastTypeColdstartIsRunning:
                return RequestBroadcastType.BroadcastTypeColdstartIsRunning;
            case GdcBroadcastType.BroadcastTypeRequestWarmstart:
                return RequestBroadcastType.BroadcastTypeRequestWarmstart;
            case GdcBroadcastType.BroadcastTypeWarmstartIsRunning:
                return RequestBroadcastType.BroadcastTypeWarmstartIsRunning;
            case GdcBroadcastType.BroadcastTypeUnused1:
                return RequestBroadcastType.BroadcastTypeUnused1;
            case GdcBroadcastType.BroadcastTypeWarmstartFinished:
                return RequestBroadcastType.BroadcastTypeWarmstartFinished;
            case GdcBroadcastType.BroadcastTypeResetErrors:
                return RequestBroadcastType.BroadcastTypeResetErrors;
            case GdcBroadcastType.BroadcastTypeGiveBuscontrol:
                return RequestBroadcastType.BroadcastTypeGiveBusControl;
            case GdcBroadcastType.BroadcastTypePowerFail:
                return RequestBroadcastType.BroadcastTypePowerFail;
            case GdcBroadcastType.BroadcastTypeDelayedResponse:
                return RequestBroadcastType.BroadcastTypeDelayedResponse;
            case GdcBroadcastType.BroadcastTypeInformation:
                return RequestBroadcastType.BroadcastTypeInformation;
            case GdcBroadcastType.BroadcastTypeDiagnosticData:
                return RequestBroadcastType.BroadcastTypeDiagnosticData;
            case GdcBroadcastType.BroadcastTypeGdcSCyclicData:
                return RequestBroadcastType.BroadcastTypeGdcSCyclicData;
            case GdcBroadcastType.BroadcastTypeReserved1:
                return RequestBroadcastType.BroadcastTypeReserved1;
            case GdcBroadcastType.BroadcastTypeInternalDebugging:
                return RequestBroadcastType.BroadcastTypeInternalDebugging;
            }
            // Reached only for a value none of the cases name, for example an enum number added to
            // the wire type without a case here.
            throw new System.ArgumentOutOfRangeException(
                "type",
                type,
                null
            );
            
        }
        /// <summary>
        /// Inverse of ToRequestBroadcastType for every member except None, which has no wire
        /// equivalent and throws ArgumentException. ToBluetoothMessage checks for None before
        /// calling this.
        /// </summary>
        internal static GdcBroadcastType ToMessageBroadcastType(
        this RequestBroadcastType type)
        {

            switch (type) {
            case RequestBroadcastType.None:
                throw new
ArgumentException($"{type} is not applicable");
            case RequestBroadcastType.BroadcastTypeMessage:
                return GdcBroadcastType.BroadcastTypeMessage;
            case RequestBroadcastType.BroadcastTypeRequestColdstart:
                return GdcBroadcastType.BroadcastTypeRequestColdstart;
            case RequestBroadcastType.BroadcastTypeColdstartIsRunning:
                return GdcBroadcastType.BroadcastTypeColdstartIsRunning;
            case RequestBroadcastType.BroadcastTypeRequestWarmstart:
                return GdcBroadcastType.BroadcastTypeRequestWarmstart;
            case
            RequestBroadcastType.BroadcastTypeWarmstartIsRunning:
                return GdcBroadcastType.BroadcastTypeWarmstartIsRunning;
            case RequestBroadcastType
            .BroadcastTypeUnused1:
                return GdcBroadcastType.BroadcastTypeUnused1;
            case RequestBroadcastType
            .BroadcastTypeWarmstartFinished:
                return GdcBroadcastType.BroadcastTypeWarmstartFinished;
            case RequestBroadcastType
            .BroadcastTypeResetErrors:
                return GdcBroadcastType.BroadcastTypeResetErrors;
            case RequestBroadcastType
            .BroadcastTypeGiveBusControl:
                return GdcBroadcastType.BroadcastTypeGiveBuscontrol;
            case RequestBroadcastType
            .BroadcastTypePowerFail:
                return GdcBroadcastType.BroadcastTypePowerFail;
            case
            RequestBroadcastType.BroadcastTypeDelayedResponse:
                return GdcBroadcastType.BroadcastTypeDelayedResponse;
            case RequestBroadcastType
            .BroadcastTypeInformation:
                return GdcBroadcastType.BroadcastTypeInformation;
            case
            RequestBroadcastType.BroadcastTypeDiagnosticData:
                return GdcBroadcastType.BroadcastTypeDiagnosticData;
            case
            RequestBroadcastType.BroadcastTypeGdcSCyclicData:
                return GdcBroadcastType.BroadcastTypeGdcSCyclicData;
            case
            RequestBroadcastType.BroadcastTypeReserved1:
                return GdcBroadcastType.BroadcastTypeReserved1;
            case
            RequestBroadcastType.BroadcastTypeInternalDebugging:
                return GdcBroadcastType.BroadcastTypeInternalDebugging;
            }
            // Reached only for numeric values outside the named members.
            throw new System.ArgumentOutOfRangeException("type", type, null);

        }
        /// <summary>
        /// Translates the four cyclic telegram kinds by index: CyclicTelegramType2 becomes Type2.
        /// Other values raise InvalidEnumArgumentException, not the ArgumentOutOfRangeException the
        /// other converters use.
        /// </summary>
        internal static LorroVexGdcCyclicTelegramType ToCyclicTelegramType(
            this GdcCyclicTelegramType type)
        {

            switch (type)
            {
            case GdcCyclicTelegramType.CyclicTelegramType0:
                return LorroVexGdcCyclicTelegramType.Type0;
            case GdcCyclicTelegramType.CyclicTelegramType1:
                return LorroVexGdcCyclicTelegramType.Type1;
            case GdcCyclicTelegramType.CyclicTelegramType2:
                return LorroVexGdcCyclicTelegramType.Type2;
            case GdcCyclicTelegramType.CyclicTelegramType3:
                return LorroVexGdcCyclicTelegramType.Type3;
            }
            throw new System.ComponentModel.InvalidEnumArgumentException();
            
        }
        /// <summary>
        /// ORs every listed cipher method into one value. Empty input or only Undefined entries
        /// return Undefined. PaceAes128 plus BondedAes128 gives PaceAes128 | BondedAes128. An
        /// unknown method throws and no partial result is returned.
        /// </summary>
        internal static LorroVexCipherMethod CombineCipherMethods(
            this IEnumerable<CipherMethod> cipherMethods)
        {

            LorroVexCipherMethod activeCiphers = LorroVexCipherMethod.Undefined;
            foreach (var method in cipherMethods)
            {
                switch (method)
                {
                case CipherMethod.Undefined:
                    break;
                case CipherMethod.PaceAes128:
                    activeCiphers |= LorroVexCipherMethod.PaceAes128;
                    break;
                case CipherMethod.BondedAes128:
                    activeCiphers |= LorroVexCipherMethod.BondedAes128;
                    break;
                default: throw new ArgumentOutOfRangeException();
                }
            }
            return activeCiphers;
        }
        
        /// <summary>
        /// Scans the records in order and returns the first manufacturer-specific record that
        /// passes the identifier check.
        /// </summary>
        internal static
        bool TryGetManufacturerData(this
        IEnumerable<AdvertisementRecord> records,
        out
        byte[] data)
        {

            // An empty array, not null, is what a caller receives in data when the method returns
            // false.
            data = new byte[0];
            foreach (var record in records)
            {
                // Records with null data or fewer than two bytes are skipped, because the
                // identifier is read from the first two bytes.
                if (record.Type ==
                    AdvertisementRecordType.ManufacturerSpecificData && record.Data !=
                    null && record.Data.Length >= 2)
                {
                    // The two bytes are read big-endian: bytes 0x05 then 0x55 give 0x0555.
                    // Swapped, they give 0x5505, which is also accepted below.
                    ushort chipSetId = (ushort) ((record.Data[0] << 8) | record.Data[1]);
                    switch (chipSetId)
                    {
                    case 0x0555:
                    case 0x5505:
                        // The whole record, identifier bytes included, is handed back; callers
                        // must skip the first two bytes themselves if they want only the payload.
                        data = record.Data;
                        return true;
                    }
                }
            }
            // False is returned when no record matches, including when the record list is empty.
            return false;
        }
    }
}
