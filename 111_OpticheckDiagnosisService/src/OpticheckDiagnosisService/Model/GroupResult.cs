/*
 * Extends a test result with a list of required-action texts, which VerificationResult collects
 * across all categories; construction and status handling otherwise come from Result.
 */
using OpticheckDiagnosisService.TestFramework;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using TextResources;
using Environment = OpticheckDiagnosisService.TestFramework.Environment;

namespace OpticheckDiagnosisService.Model
{
    internal class GroupResult : Result, IGroupResult
    {


        /// <summary>
        /// Without an environment, the Status setter never fills StatusText, so it stays null.
        /// </summary>
        public GroupResult() : this(null, null, null, TestStatus.NotExecuted) { }
        public List<ITextResource> RequiredActions { get; set; } = new List<ITextResource>();

        public GroupResult(Environment environment, ITextResource? description = null, ITextResource? value = null, TestStatus status = TestStatus.NotExecuted) : base(environment, description, value, status)
        {
        }


    }
}
