/*
 * Checks that TextValue is unsigned 32-bit integer text within optional MinValue and MaxValue
 * bounds. The rules run in order: not empty, parses as uint, then the bounds.
 */
#region usings
using System;
using FluentValidation;
using HMI.Runtime.Mobile.Services;
#endregion

#region Namespace
namespace HMI.Controls.Mobile.DataValidators
{
    /// <summary>
    /// Validator for IValidationData<uint> view model
    /// </summary>
    public class UIntegerValidator : AbstractValidator<IValidationData<uint>>
    {
        #region Constructor
        /// <summary>
        /// A null settings service is rejected at construction.
        /// </summary>
        public UIntegerValidator(IAppSettingsService appSettingsService)
        {
            if (appSettingsService is null)
            {
                throw new ArgumentNullException(nameof(appSettingsService));
            }
            // Cascade Stop lets the bound rules call uint.Parse without throwing, since they run
            // only after the parse check passed; with MinValue 10, "7" fails.
            RuleFor(vm => vm.TextValue)
                .Cascade(CascadeMode.Stop)
                .NotEmpty()
                .Must((vm, s) => IsUInteger(s))
                .Must((vm, s) => uint.Parse(vm.TextValue) >= vm.MinValue).When(vm => vm.MinValue.HasValue, ApplyConditionTo.CurrentValidator)
                .Must((vm, s) => uint.Parse(vm.TextValue) <= vm.MaxValue).When(vm => vm.MaxValue.HasValue, ApplyConditionTo.CurrentValidator)
                ;
        }
        #endregion

        #region Methods
        /// <summary>
        /// "-1" and "4294967296" both fail, being negative and overflowing respectively.
        /// </summary>
        private static bool IsUInteger(string s) => uint.TryParse(s, out _);
        #endregion
    }
}
#endregion
