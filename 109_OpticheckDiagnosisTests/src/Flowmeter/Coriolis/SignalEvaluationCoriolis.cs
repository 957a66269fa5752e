/*
 * Declares an empty abstract class with no members or behavior of its own.
 */
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using HMI.Base.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis
{
    abstract class SignalEvaluationCoriolis
    {
    }
}
