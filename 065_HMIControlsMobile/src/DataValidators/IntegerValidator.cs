/*
 * Validates an integer entry's TextValue. It must be non-empty and parse as an int. It must then
 * fall within MinValue and MaxValue when each bound is set.
 */
using System;

using FluentValidation;

using HMI.Runtime.Mobile.Services;

namespace HMI.Controls.Mobile.DataValidators
{

	public class IntegerValidator : AbstractValidator<IValidationData<int>>
	{

		public IntegerValidator(IAppSettingsService appSettingsService)
		{
			if (appSettingsService is null)
				throw new ArgumentNullException(nameof(appSettingsService));

			base.RuleFor(vm => vm.TextValue).Cascade(CascadeMode.Stop)
											.NotEmpty()
											.Must((vm, s) => IsInteger(s))
											.Must((vm, s) => int.Parse(vm.TextValue) >= vm.MinValue).When(vm => vm.MinValue.HasValue, ApplyConditionTo.CurrentValidator)
											.Must((vm, s) => int.Parse(vm.TextValue) <= vm.MaxValue).When(vm => vm.MaxValue.HasValue, ApplyConditionTo.CurrentValidator);
		}

		private static bool IsInteger(string s)
		{
			return int.TryParse(s, out int _);
		}

	}

}
