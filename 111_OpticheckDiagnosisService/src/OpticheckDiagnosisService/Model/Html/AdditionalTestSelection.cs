/*
 * Carries a test name and its selected state, both as plain strings.
 */
using OpticheckDiagnosisService.Contract.ServiceModel;

namespace OpticheckDiagnosisService.Model.Html
{
    internal class AdditionalTestSelection
    {
        public string Name { get; set; }
        public string Selected { get; set; }
    }
}
