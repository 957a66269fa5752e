/*
 * An empty abstract class, with no members or behavior of its own.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;


namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis
{
    internal abstract class DeviceConditionCoriolis
    {
    }
}
