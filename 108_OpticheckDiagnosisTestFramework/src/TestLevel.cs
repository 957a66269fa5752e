using System;

namespace OpticheckDiagnosis.TestFramework
{
    /// <summary>
    /// Unified SIL level
    /// </summary>
    [Flags]
    public enum TestLevel : uint
    {
        /// <summary>
        /// The values start at 1, so no named member equals 0.
        /// </summary>
        Level0 = 0x0001,
        Level1 = 0x0002,
        /// <summary>
        /// Equals Level0|Level1, so a flag test for Level0 or Level1 is also true for Level2.
        /// </summary>
        Level2 = 0x0003
    }
}
