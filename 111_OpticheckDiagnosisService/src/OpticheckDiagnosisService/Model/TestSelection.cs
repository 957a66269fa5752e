/*
 * Carries a test name and a boolean flag for whether it is selected.
 */
using OpticheckDiagnosisService.Contract.ServiceModel;


namespace OpticheckDiagnosisService.Model
{
    internal class TestSelection : ITestSelection
    {
        public string Name { get; set; }
        public bool Selected { get; set; }
    }
}
