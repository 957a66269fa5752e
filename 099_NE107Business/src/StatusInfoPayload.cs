using System;
using HMI.Core.StateMachine;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;

namespace NE107.Business
{
    /// <summary>
    /// Payload that represents StatusInfo.
    /// </summary>
    public class StatusInfoPayload : IPayload
    {
        /// <summary>
        /// Gets the StatusInfo.
        /// </summary>
        public StatusInfo StatusInfo {get;}

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusInfoPayload"/> class.
        /// </summary>
        /// <param name="sInfo">initialized status info.</param>
        public StatusInfoPayload(StatusInfo sInfo)
        {
            this.StatusInfo = sInfo;
        }

        /// <summary>
        /// Tries to parse a <see cref="StatusInfo"/> from the given payload.
        /// </summary>
        /// <param name="payload">IPayload.</param>
        /// <returns>StatusInfo.</returns>
        public static StatusInfo TryParse(IPayload payload)
        {
            // Any other payload type, or null, fails the cast and ends in an exception rather than
            // a null result.
            var statusInfoPayload = payload as StatusInfoPayload;
            if (statusInfoPayload == null)
            {
                throw new Exception("StatusInfo payload required!");
            }

            return statusInfoPayload.StatusInfo;
        }

        /// <summary>
        /// Calculates the conditionmask of the StatusInfoSet.
        /// </summary>
        /// <param name="communicationFlag">current online communication flags.</param>
        /// <returns>int with the condition for a status set.</returns>
        public static int CommunicationFlagToConditionMask(int communicationFlag)
        {
            // The flag is 1-based: values 1 to 7 become bits 0 to 6, so 1 gives mask 1, 3 gives 4
            // and 7 gives 64. Decrementing the parameter copy leaves the caller's value untouched.
            int remoteValue = --communicationFlag;
            int mask = 0;
            if (remoteValue == 0)
            {
                mask = 1;
            }
            else if (remoteValue == 1)
            {
                mask = 2;
            }
            else if (remoteValue == 2)
            {
                mask = 4;
            }
            else if (remoteValue == 3)
            {
                mask = 8;
            }
            else if (remoteValue == 4)
            {
                mask = 16;
            }
            else if (remoteValue == 5)
            {
                mask = 32;
            }
            else if (remoteValue == 6)
            {
                mask = 64;
            }

            // Any flag outside 1 to 7, including 0 and negative values, yields mask 0 and so no
            // condition bit.
            return mask;
        }
    }
}
