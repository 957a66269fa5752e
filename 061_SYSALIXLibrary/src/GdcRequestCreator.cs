/*
 * Turns a high-level request kind into the header fields of a GDC request: request type, object
 * number, sub-number and the standard, restart or broadcast kind. Each public constructor first
 * runs the private one, which resets every kind to None, and then one Initialize overload fills in
 * the fields for its argument or throws. GdcRequest's protected constructor copies these internal
 * properties into a new request. Because the setters are private, a creator cannot be changed
 * after it is built.
 */
using System;

namespace SYSALIX.Library
{
    /// <summary>
    /// GdcRequestCreator - Helper class to create gdc requests. 
    /// Validating arguments and generating specific object with all member fields.
    /// </summary>
    public class GdcRequestCreator
    {
        internal UInt16 ObjectNumber { get; private set; }

        internal byte ObjectSubNumber { get; private set; }

        internal RequestType Type { get; private set; }

        internal RequestStandardType StandardType { get; private set; }

        internal RequestRestartType RestartType { get; private set; }

        internal RequestBroadcastType BroadcastType { get; private set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        private GdcRequestCreator()
        {
            // These None defaults are what keep the fields an overload doesn't touch unset; a
            // standard request, for example, keeps RestartType and BroadcastType at None.
            // ObjectNumber and ObjectSubNumber start at 0 until an overload sets them.
            Type = RequestType.None;
            StandardType = RequestStandardType.None;
            RestartType = RequestRestartType.None;
            BroadcastType = RequestBroadcastType.None;
        }

        /// <summary>
        /// Constructor for standard request types
        /// </summary>
        public GdcRequestCreator(GdcStandardRequest standardRequest, RequestStandardType readWriteType)
            : this()
        {
            // Any GdcStandardRequest value not handled by the switch throws
            // ArgumentOutOfRangeException, so the object is never returned half-filled.
            Initialize(standardRequest, readWriteType);
        }


        /// <summary>
        /// Constructor for reset requests
        /// </summary>
        public GdcRequestCreator(RequestRestartType restartRequest)
            : this()
        {
            Initialize(restartRequest);
        }

        /// <summary>
        /// Constructor for broadcast requests
        /// </summary>
        public GdcRequestCreator(RequestBroadcastType broadcastType)
            : this()
        {
            Initialize(broadcastType);
        }

        /// <summary>
        /// Initialize method for standard requests with read or write argument
        /// </summary>
        private void Initialize(GdcStandardRequest standardRequest, RequestStandardType readWriteType)
        {
            // Type is set before the switch, but a throwing case still leaves no usable creator,
            // because the exception escapes the constructor.
            Type = RequestType.Standard;
            switch (standardRequest)
            {
                // All four standard kinds use sub-number 0x1D and differ only in object number,
                // from 0x6730 to 0x6782. readWriteType is copied without a check, and GdcRequest
                // later turns Write into control byte 1. The pair 0x6730 and 0x1D is also the one
                // GdcResultCreator maps to a BleFirmwareVersion result.
                case GdcStandardRequest.BleFirmwareVersion:
                    StandardType = readWriteType;
                    ObjectNumber = 0x6730;
                    ObjectSubNumber = 0x1D;
                    break;
                case GdcStandardRequest.ForwardCyclickTelegramMask:
                    StandardType = readWriteType;
                    ObjectNumber = 0x6780;
                    ObjectSubNumber = 0x1D;
                    break;
                case GdcStandardRequest.ForwardCyclicTelegramMode:
                    StandardType = readWriteType;
                    ObjectNumber = 0x6781;
                    ObjectSubNumber = 0x1D;
                    break;
                case GdcStandardRequest.ForwardCyclickTelegramInterval:
                    StandardType = readWriteType;
                    ObjectNumber = 0x6782;
                    ObjectSubNumber = 0x1D;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        private void Initialize(RequestRestartType restartRequest)
        {
            Type = RequestType.Broadcast;
            switch (restartRequest)
            {
                // None is refused with ArgumentException, while values outside the enum fall to
                // the default case and throw ArgumentOutOfRangeException.
                case RequestRestartType.None:
                    throw new ArgumentException(String.Format("Cant create a request from {0}", restartRequest));
                // Warmstart and Coldstart both address object 0x0001 with sub-number 0x00, so only
                // RestartType tells them apart. BroadcastType stays None on this path.
                case RequestRestartType.Warmstart:
                    RestartType = RequestRestartType.Warmstart;
                    ObjectNumber = 0x0001;
                    ObjectSubNumber = 0x00;
                    break;
                case RequestRestartType.Coldstart:
                    RestartType = RequestRestartType.Coldstart;
                    ObjectNumber = 0x0001;
                    ObjectSubNumber = 0x00;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("restartRequest", restartRequest, null);
            }
        }

        private void Initialize(RequestBroadcastType broadcastType)
        {
            Type = RequestType.Broadcast;
            switch (broadcastType)
            {
                case RequestBroadcastType.None:
                    throw new ArgumentException(String.Format("Cant create a request from {0}", broadcastType));
                // ResetErrors is the only case in this switch that sets BroadcastType and object
                // 0x0001 with sub-number 0x00.
                case RequestBroadcastType.BroadcastTypeResetErrors:
                    BroadcastType = RequestBroadcastType.BroadcastTypeResetErrors;
                    ObjectNumber = 0x0001;
                    ObjectSubNumber = 0x00;
                    break;
                case RequestBroadcastType.BroadcastTypeMessage:
                case RequestBroadcastType.BroadcastTypeRequestColdstart:
                case RequestBroadcastType.BroadcastTypeColdstartIsRunning:
                case RequestBroadcastType.BroadcastTypeRequestWarmstart:
                case RequestBroadcastType.BroadcastTypeWarmstartIsRunning:
                case RequestBroadcastType.BroadcastTypeUnused1:
                case RequestBroadcastType.BroadcastTypeWarmstartFinished:
                case RequestBroadcastType.BroadcastTypeGiveBusControl:
                case RequestBroadcastType.BroadcastTypePowerFail:
                case RequestBroadcastType.BroadcastTypeDelayedResponse:
                case RequestBroadcastType.BroadcastTypeInformation:
                case RequestBroadcastType.BroadcastTypeDiagnosticData:
                case RequestBroadcastType.BroadcastTypeGdcSCyclicData:
                case RequestBroadcastType.BroadcastTypeReserved1:
                case RequestBroadcastType.BroadcastTypeInternalDebugging:
                    break;
                // Numeric values that are not named members of the enum end up here and throw
                // ArgumentOutOfRangeException naming the broadcastType parameter.
                default:
                    throw new ArgumentOutOfRangeException("broadcastType", broadcastType, null);
            }
        }
    }
}
