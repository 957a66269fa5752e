/*
 * Defines FluentValidation rules for VerificationInfo that require seven customer and inspection
 * text fields to be non-empty. NotEmpty rejects null, empty and whitespace-only strings, and the
 * other properties, such as ProcessMedium, are not checked.
 */
using FluentValidation;
using HMI.Controls.Mobile.Utils;
using OpticheckDiagnosis.Runtime;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Validators
{
    internal class OpticheckConfigDataValidator : AbstractValidator<VerificationInfo>
    {
        public OpticheckConfigDataValidator()
        {
            RuleFor(data => data.CustomerName).NotEmpty();

            RuleFor(data => data.CustomerAddress).NotEmpty();

            RuleFor(data => data.CustomerPhone).NotEmpty();

            RuleFor(data => data.CustomerEmail).NotEmpty();

            RuleFor(data => data.InspectorName).NotEmpty();

            RuleFor(data => data.DeviceLocation).NotEmpty();

            RuleFor(data => data.VerificationReason).NotEmpty();
        }
    }
}
