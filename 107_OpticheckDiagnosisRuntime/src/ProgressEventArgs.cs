using System;

namespace OpticheckDiagnosis.Runtime
{
    /// <summary>
    /// EventArgs for the overall progress of the diagnosis.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Sent for every progress step. The result may be replaced by handlers because the
        /// property is settable.
        /// </summary>
        public ProgressEventArgs(IVerificationResult verificationResult)
        {
            VerificationResult = verificationResult;
        }

        /// <summary>
        /// Contains the information about currently running test (and test bed).
        /// </summary>
        public IVerificationResult VerificationResult { get; set; }
    }
}
