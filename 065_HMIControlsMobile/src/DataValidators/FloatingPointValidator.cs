/*
 * Validates a floating-point entry's TextValue against the culture and digit limit that
 * IAppSettingsService holds at the time of validation. The text must be non-empty, contain no
 * group separator, parse as a double, lie within the optional MinValue/MaxValue, and have at most
 * MaxDigits decimal places.
 */
using System;
using System.Linq;

using FluentValidation;

using HMI.Runtime.Mobile.Services;

namespace HMI.Controls.Mobile.DataValidators
{

	public class FloatingPointValidator : AbstractValidator<IValidationData<double>>
	{

		public FloatingPointValidator(IAppSettingsService appSettingsService)
		{
			if (appSettingsService is null)
				throw new ArgumentNullException(nameof(appSettingsService));

			// CascadeMode.Stop ends the chain at the first failure. This order lets the range
			// checks call double.Parse without risk, since IsDouble has already passed. Each When
			// applies only to the Must just before it, so a null MinValue or MaxValue skips only
			// that bound.
			base.RuleFor(vm => vm.TextValue).Cascade(CascadeMode.Stop)
											.NotEmpty()
											.Must((vm, s) => !s.Contains(appSettingsService.CurrentCulture.NumberFormat.NumberGroupSeparator))
											.Must((vm, s) => IsDouble(s, appSettingsService.CurrentCulture))
											.Must((vm, s) => double.Parse(vm.TextValue, appSettingsService.CurrentCulture) >= vm.MinValue).When(vm => vm.MinValue.HasValue, ApplyConditionTo.CurrentValidator)
											.Must((vm, s) => double.Parse(vm.TextValue, appSettingsService.CurrentCulture) <= vm.MaxValue).When(vm => vm.MaxValue.HasValue, ApplyConditionTo.CurrentValidator)
                                            .Must((vm, s) => GetDecimalPlaces(s, appSettingsService.CurrentCulture) <= appSettingsService.MaxDigits);
		}

        private static bool IsDouble(string s, IFormatProvider provider)
		{
			return double.TryParse(s, provider, out double _);
		}

        /// <summary>
        /// Counts the characters after the last decimal separator by walking the reversed string up
        /// to the first separator. In en-US, "12.345" reverses to "543.21" and gives 3.
        /// </summary>
        private static int GetDecimalPlaces(string s, System.Globalization.CultureInfo cultureInfo)
        {
            if (!s.Contains(cultureInfo.NumberFormat.NumberDecimalSeparator))
                return 0;

            return s.Reverse()
                    .TakeWhile(c => c.ToString() != cultureInfo.NumberFormat.NumberDecimalSeparator)
                    .Count();
        }

    }

}
