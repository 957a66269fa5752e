/*
 * Checks a string against optional character-code bounds, length bounds and a required encoding.
 * Each rule runs only when its setting has a value. A setting of zero or less also passes that
 * rule. Cascade Stop makes the first failing rule end validation of TextValue.
 */
#region usings
using System.Linq;
using System.Text;
using FluentValidation;
#endregion

#region Namespace
namespace HMI.Controls.Mobile.DataValidators
{
    /// <summary>
    /// Validator for IStringValidationData view model
    /// </summary>
    public class StringValidator : AbstractValidator<IStringValidationData>
    {
        #region Constructor
        public StringValidator()
        {
            // For example, with MinCodeValue 32, "a\tb" fails because tab is code 9; with
            // MaxLength 5, "abcdef" fails.
            RuleFor(vm => vm.TextValue)
                .Cascade(CascadeMode.Stop)
                .Must((vm, s) => vm.MinCodeValue <= 0 || !s.Where(c => c < vm.MinCodeValue).Any()).When(vm => vm.MinCodeValue.HasValue, ApplyConditionTo.CurrentValidator)
                .Must((vm, s) => vm.MaxCodeValue <= 0 || !s.Where(c => c > vm.MaxCodeValue).Any()).When(vm => vm.MaxCodeValue.HasValue, ApplyConditionTo.CurrentValidator)
                .Must((vm, s) => vm.MinLength <= 0 || s.Length >= vm.MinLength).When(vm => vm.MinLength.HasValue, ApplyConditionTo.CurrentValidator)
                .Must((vm, s) => vm.MaxLength <= 0 || s.Length <= vm.MaxLength).When(vm => vm.MaxLength.HasValue, ApplyConditionTo.CurrentValidator)
                .Must((vm, s) => HasValidEncoding(vm.RequiredEncoding, s)).When(vm => vm.RequiredEncoding != null, ApplyConditionTo.CurrentValidator)
                ;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Encoding and decoding replaces characters the encoding cannot hold, so a changed result
        /// means the string is not representable; ASCII turns "é" into "?", failing the rule.
        /// </summary>
        private static bool HasValidEncoding(Encoding encoding, string s)
        {
            var inputBytes = encoding.GetBytes(s);
            var roundTripped = encoding.GetString(inputBytes);
            return string.Equals(s, roundTripped);
        }
        #endregion
    }
}
#endregion
