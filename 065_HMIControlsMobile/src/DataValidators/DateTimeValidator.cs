/*
 * Validates a date/time entry's TextValue: it must be non-empty and must parse with
 * DateTime.TryParse, which reads it under the current thread culture.
 */
using System;

using FluentValidation;

namespace HMI.Controls.Mobile.DataValidators
{

	public class DateTimeValidator : AbstractValidator<IDateTimeValidationData>
	{

		public DateTimeValidator()
		{
			base.RuleFor(vm => vm.TextValue).Cascade(CascadeMode.Stop)
											.NotEmpty()
											.Must((vm, s) => {
														DateTime dt;
														return DateTime.TryParse(s, out dt);
													 			  });
		}

	}

}
