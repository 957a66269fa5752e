/*
 * A name plus a selected flag, used as the items of VerificationResult.AdditionalTestsSelection.
 */
using System.Reflection;

namespace OpticheckDiagnosis.Runtime.Model
{
    [Obfuscation(Exclude=true)]
    internal class TestSelection : ITestSelection
    {
        public string Name { get; set; }
        public bool Selected { get; set; }
    }
}
