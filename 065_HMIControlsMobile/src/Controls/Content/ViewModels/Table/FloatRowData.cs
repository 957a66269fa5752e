/*
 * Holds one editable table row of two floating-point values as text and checks it. The constructor
 * renders the values as strings at the given input precision and installs FloatValidator as the
 * row's Validator. The text is read back with current-culture parsing that yields NaN on failure.
 * Both parsing and validation follow the current culture's number format, so the accepted
 * separators depend on the device locale.
 */
using FluentValidation;
using FluentValidation.Results;
using HMI.Runtime.DeviceModel.Utils;
using Plugin.FluentValidationRules;
using System;
using System.Globalization;
using System.Linq;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Table
{
    public class FloatRowData : RowData<double>
    {
        public FloatRowData(double first, double second, int inputPrecision) : base(first, second, inputPrecision, FromString, ToString)
        {
            Validator = new FloatValidator();
        }

        /// <summary>
        /// Parsing uses the current culture, so in a culture with a comma decimal separator '1,5'
        /// gives 1.5. Unparsable text such as 'abc' gives NaN instead of throwing.
        /// </summary>
        private static double FromString(string value)
        {
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out double v))
            {
                return v;
            }

            return double.NaN;
        }

        private static string ToString(double value, int inputPrecision) => DisplayConversions.ToString(value, inputPrecision);
    }

    internal class FloatValidator : AbstractValidator<FloatRowData>
    {
        public FloatValidator()
        {
            // StopOnFirstFailure ends each chain at the first failed check. Later checks therefore
            // never run on empty or unparsable text, and only one message appears per field.
            RuleFor(vm => vm.First)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotEmpty()
                    .WithMessage("Must not be empty")
                .Must(s => !s.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator))
                    .WithMessage("Too many digits before point")
                .Must(s => double.TryParse(s, out _))
                    .WithMessage((vm, s) => $"'{s}' is not a valid number")
                .Must((vm, s) => GetDecimalPlaces(s) <= vm.InputPrecision)
                    .WithMessage(vm => $"Must not exceed {vm.InputPrecision} decimal places");

            RuleFor(vm => vm.Second)
                .Cascade(CascadeMode.StopOnFirstFailure)
                .NotEmpty()
                    .WithMessage("Must not be empty")
                .Must(s => !s.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator))
                    .WithMessage("Too many digits before point")
                .Must(s => double.TryParse(s, out _))
                    .WithMessage((vm, s) => $"'{s}' is not a valid number")
                .Must((vm, s) => GetDecimalPlaces(s) <= vm.InputPrecision)
                    .WithMessage(vm => $"Must not exceed {vm.InputPrecision} decimal places");
        }

        /// <summary>
        /// Counts the characters after the last decimal separator by reversing the text and taking
        /// characters until the separator. With '.' as the separator, '12.345' gives 3 and '12'
        /// gives 0.
        /// </summary>
        private int GetDecimalPlaces(string s)
        {
            if (!s.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
            {
                return 0;
            }

            return s.Reverse().TakeWhile(c => c.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Count();
        }
    }
}
