/*
 * Checks a non-empty Password against RequiredLength, which is skipped when it is -1, and against
 * the optional ConvertsToType delegate. Checking stops at the first rule that fails. An empty or
 * null Password passes.
 */
using System;
using FluentValidation;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;

public class PasswordValidator : AbstractValidator<PasswordInputViewModel>
{
    public PasswordValidator()
    {
        RuleFor(vm => vm.Password)
            .Cascade(CascadeMode.Stop)
            .Must((vm, s) => s.Length == vm.RequiredLength)
            .When(vm => vm.RequiredLength != -1, ApplyConditionTo.CurrentValidator)
            .Must((vm, s) => vm.ConvertsToType(s))
            .When(vm => vm.ConvertsToType != null,  ApplyConditionTo.CurrentValidator)
            .When(vm => !String.IsNullOrEmpty(vm.Password));
    }
}
