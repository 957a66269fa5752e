/*
 * Checks a role selector's password against a fixed length and a digits-only pattern.
 */
using FluentValidation;
using HMI.Core.Services.Login;
using System.Text.RegularExpressions;

namespace WriteLockPlugin.UI.Xamarin.ViewModels
{
    internal class PasswordValidator: AbstractValidator<SelectRoleViewModel>
    {
        

        public PasswordValidator(int passwordLength)
        {
            // Null or empty passwords skip both rules and pass; with length 4, "123" fails the
            // length rule and stops there, while "12a4" fails the digit rule.
            RuleFor(vm => vm.Password)
                        .Cascade(CascadeMode.StopOnFirstFailure)
                        .Must(s =>
                            s.Length == passwordLength)
                        .Must(s =>
                            Regex.Match(s, "^[0-9]+$", RegexOptions.Compiled)
                                 .Success)
                        .When(vm => !string.IsNullOrEmpty(vm.Password),
                              ApplyConditionTo.AllValidators);
        }
    }
}
