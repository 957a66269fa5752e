/*
 * Event data for progress notifications that carries one verification result; the constructor
 * stores whatever result it is given, null included, and handlers can read or replace it through
 * the property.
 */
using System;
using OpticheckDiagnosisService.Contract.TestFramework;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{

    public class ProgressEventArgs : EventArgs
    {
        private IVerificationResult _verificationResult;
        public IVerificationResult VerificationResult
        {
            get
            {
                return _verificationResult;
            }
            set
            {
                _verificationResult = value;
            }
        }

        /// <summary>
        /// constructors
        /// </summary>
        public ProgressEventArgs(IVerificationResult verificationResult)
        {
            VerificationResult = verificationResult;
        }
    }
}
