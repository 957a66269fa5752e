using System;
using System.Linq;
using GdcBluetoothBridge;
using SYSALIX.Library;
using SYSALIX.Library.SpecificResults;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Messages;

namespace LorroVex.Transaction.Gdc
{
    /// <summary>
    /// Represents a GDC response, including all needed fields to identify the specific regarding request
    /// </summary>
    public class LorroVexGdcResponse : GdcResponse, IKBleResponse
    {
        uint IKBleResponse.RequestId { get; set; }
        /// <summary>
        /// Stays None for every constructor built from a received protobuf message; only the
        /// error-only constructor sets another value.
        /// </summary>
        private readonly LorroVexError _lorrovexError;
        private readonly Exception _exception;
        private readonly bool _isComplete;
        private readonly bool _delayFinalResponse;

        /// <summary>
        /// The BLE communication error
        /// </summary>
        /// <seealso cref="SpecificResults.GdcBleCommunicationError"/>
        public LorroVexError LorroVexError => _lorrovexError;
        /// <summary>
        /// An exception that occurred during communication, might contain information about what happened
        /// </summary>
        public Exception LorroVexException => _exception;
        /// <summary>
        /// The CustomResult that was used to pack the <see cref="GdcResponse.Data"/> as a structure object, should be called after validating that <see cref="LorroVexError"/> is <see cref="LorroVexError.None"/>
        /// </summary>
        /// <seealso cref="SpecificResults"/>
        public new ICustomResult CustomResult => base.CustomResult;
        /// <summary>
        /// Determines if the response represents a complete multipart response
        /// </summary>
        public bool IsComplete => _isComplete;
        /// <summary>
        /// Determines if the final response has been modified to have been delayed
        /// </summary>
        public bool DelayFinalResponse => _delayFinalResponse;

        /// <summary>
        /// Creates an exception-only response. This will generate a response object that will cause a <see cref="LorroVexException"/> to be thrown when the listening function eventually observes the response.
        /// </summary>
        /// <param name="lorrovexError">Pass an error that will cause the exception.</param>
        /// <param name="exception">The exception that should be thrown, preferably wrapped as an <see cref="LorroVexException"/> if available. Specifying a value here will cause an exception to be thrown regardless of what <paramref name="lorrovexError"/> was passed./></param>
        public LorroVexGdcResponse(LorroVexError lorrovexError, Exception exception = null)
        {
            _lorrovexError = lorrovexError;
            _exception = exception;
            // An error-only response is complete so the waiting side ends the transaction instead
            // of waiting for more parts.
            _isComplete = true;
        }

        /// <summary>
        /// Construct a <see cref="LorroVexGdcResponse"/> object containing an Acyclic response transaction from a given protobuf response
        /// </summary>
        /// <param name="protobufGdcResponse">The <see cref="GdcAcyclicResponse"/> from which to construct the <see cref="LorroVexGdcResponse"/></param>
        /// <param name="delayFinalResponse">Determines if the final response shall be delayed if it was determined that it will be nonfinal</param>
        public LorroVexGdcResponse(GdcAcyclicResponse protobufGdcResponse, bool delayFinalResponse)
        {
            ((IKBleResponse)this).RequestId = protobufGdcResponse.RequestID;

            // Fields are assigned before the Delay check below because that branch overwrites Data
            // and reads Delay.
            _lorrovexError = LorroVexError.None;
            GdcResult = GdcMessageExtensions.ToAcyclicResultType(protobufGdcResponse.Result);
            GdcError = GdcMessageExtensions.CombineAcyclicErrorFlags(protobufGdcResponse.Error);
            // The protobuf fields are wider than the GDC fields, so higher bits are cut off by
            // these casts.
            ObjectNumber = (ushort)protobufGdcResponse.ObjectNumber;
            ObjectSubNumber = (byte)protobufGdcResponse.SubNumber;
            Data = protobufGdcResponse.Payload.ToByteArray();
            Delay = (ushort)protobufGdcResponse.DelayTime;
            _isComplete = true;
            ControlByte = (byte)protobufGdcResponse.ControlByte;

            // A delay result is not final: the payload becomes the delay scaled by 0.01 and the
            // response is marked incomplete. For example, DelayTime 250 gives 2 as a 2-byte
            // little-endian value on little-endian hosts.
            if (protobufGdcResponse.Result == GdcAcyclicResult.Delay)
            {
                // The product is cut toward zero, so delays below 100 give a payload of 0.
                Data = System.BitConverter.GetBytes((ushort)(Delay * 0.01));
                _isComplete = false;
            }

            // A zero control byte from the device is rebuilt from the response contents before the
            // custom result is derived.
            if (ControlByte==default)
            {
                ControlByte = GdcControlByteBuilder.GetControlByte(protobufGdcResponse);
            }

            RestartType = RequestRestartType.None;
            BroadcastType = RequestBroadcastType.None;

            // Runs after Data, ObjectNumber and ControlByte are final so the custom result matches
            // the finished response.
            UpdateCustomResult();

            // Only stored here; the acyclic constructor is the only one that sets it, so it is
            // false for all other response kinds.
            _delayFinalResponse = delayFinalResponse;
        }

        /// <summary>
        /// Construct a <see cref="LorroVexGdcResponse"/> object containing a Restart response transaction from a given protobuf response
        /// </summary>
        /// <param name="protobufGdcRestartResponse">The <see cref="GdcRestartResponse"/> from which to construct the <see cref="LorroVexGdcResponse"/></param>
        public LorroVexGdcResponse(GdcRestartResponse protobufGdcRestartResponse)
        {
            ((IKBleResponse)this).RequestId = protobufGdcRestartResponse.RequestID;

            _lorrovexError = LorroVexError.None;
            GdcResult = GdcMessageExtensions.ToRestartResultType(protobufGdcRestartResponse.Result);
            GdcError = GdcMessageExtensions.CombineAcyclicErrorFlags(protobufGdcRestartResponse.Error);
            // Restart responses carry no object address, so the object is fixed at 1 and sub
            // number 0 with an empty payload.
            ObjectNumber = 1;
            ObjectSubNumber = 0;
            Data = new byte[0];
            Delay = 0;
            // Any restart type other than the protobuf default is reported as a factory reset.
            RestartType = protobufGdcRestartResponse.Type == default ? RequestRestartType.Warmstart : RequestRestartType.Coldstart;
            BroadcastType = RequestBroadcastType.None;
            // RestartInitiated means the device will answer again, so that result stays incomplete
            // and every other result ends the transaction.
            _isComplete = protobufGdcRestartResponse.Result != GdcRestartResult.RestartInitiated;
        }

        /// <summary>
        /// Construct a <see cref="LorroVexGdcResponse"/> object containing a Broadcast response transaction from a given protobuf response
        /// </summary>
        /// <param name="protobufGdcBroadcastResponse">The <see cref="GdcBroadcastResponse"/> from which to construct the <see cref="LorroVexGdcResponse"/></param>
        public LorroVexGdcResponse(GdcBroadcastResponse protobufGdcBroadcastResponse)
        {
            ((IKBleResponse)this).RequestId = protobufGdcBroadcastResponse.RequestID;

            _lorrovexError = LorroVexError.None;
            GdcResult = GdcMessageExtensions.ToBroadcastResultType(protobufGdcBroadcastResponse.Result);
            GdcError = GdcMessageExtensions.CombineAcyclicErrorFlags(protobufGdcBroadcastResponse.Error);
            ObjectNumber = (ushort)protobufGdcBroadcastResponse.ObjectNumber;
            ObjectSubNumber = (byte)protobufGdcBroadcastResponse.SubNumber;
            // Broadcast responses carry no payload here, only the address and the broadcast type.
            Data = new byte[0];
            Delay = 0;

            RestartType = RequestRestartType.None;

            BroadcastType = GdcMessageExtensions.ToRequestBroadcastType(protobufGdcBroadcastResponse.BroadcastType);
            _isComplete = true;
        }

        /// <summary>
        /// Construct a <see cref="LorroVexGdcResponse"/> object containing a complete realized <see cref="GdcResponse"/> object
        /// </summary>
        /// <param name="objectNumber">Specifies the object, that responded. Allowed range is 1 - 31488</param>
        /// <param name="objectSubNumber">Specifies the object sub number that responded.</param>
        /// <param name="data">The payload data that will be contained in the response. If responding to a request, this is the application data that is being transmitted to the other device</param>
        public LorroVexGdcResponse(ushort objectNumber, byte objectSubNumber, byte[] data) : base(objectNumber, objectSubNumber, data, GdcResultType.Success)
        {
            _isComplete = true;
        }

        /// <summary>
        /// Returns a detailed information string which contains all the information contained in the object
        /// </summary>
        public override string Text => $"{base.Text}LorroVexError: {LorroVexError}, Exception: {LorroVexException}";
    }
}
