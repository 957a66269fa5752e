/*
 * Non-SIL and SIL modes, stored as byte values 0x00 and 0xFF.
 */
using HMI.Core.ContractGeneration;
using HMI.Core.Services.SIL.Contract.GDC;

namespace HMI.Core.Services.SIL.ServiceModel
{
    public enum SafetyMode
    {
        NonSILMode = 0x00,     
        SILMode = 0xFF,
    }
}
