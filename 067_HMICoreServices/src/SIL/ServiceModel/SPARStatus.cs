using System;

namespace HMI.Core.Services.SIL.ServiceModel
{
    /// <summary>
    /// Numeric values are device codes, not declaration order; Successful is 0x04 while the failure
    /// states start at 0x81.
    /// </summary>
    public enum SPARStatus
    {
        //Initialization state
        NotInitialized = 0x00,
        CheckingParameters = 0x01,

        //Progress state during Initialization of SPAR
        PleaseWait = 0x02,
        PressReturnToStart = 0x03,

        //Initialization states
        RemoveJumper = 0x81,
        Successful = 0x04,
        ConfigurationInvalid = 0x82,
        WrongKey = 0x83,
        TimeoutOccured = 0x84,
    }
}
