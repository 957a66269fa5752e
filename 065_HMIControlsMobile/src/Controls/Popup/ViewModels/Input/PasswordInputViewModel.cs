/*
 * Password entry popups, with a digits-only variant on a numeric keyboard and a free-text variant.
 * The password lives in the VPassword validatable and is read back through Password. Setting
 * InitialPassword writes it there and validates at once. ValidateCommand runs a PasswordValidator
 * over the whole view model and applies its errors to VPassword. It then sets CommitEnabled, which
 * also demands a non-empty password unless AllowEmptyPassword is true. ConvertsToType gives each
 * variant's test for acceptable text.
 */
using FluentValidation;
using FluentValidation.Results;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Plugin.FluentValidationRules;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input
{
    public abstract class PasswordInputViewModel : InputPopupViewModel, IValidate<PasswordInputViewModel>
    {
        public const int MaximumPasswordLength = 20;
        /// <summary>
        /// The value -1 marks that no fixed length is set, and RequiredLength starts with it.
        /// </summary>
        public const int NoRequiredLength = -1;

        private string initialPassword;
        private bool allowEmptyPassword = false;
        private PasswordValidator passwordValidator;
        public abstract Func<string, bool> ConvertsToType { get; }

        public Validatable<string> VPassword { get; } = new Validatable<string>(nameof(Password));
        
        public PasswordInputViewModel(HMIControlsTextResources textResources)
        {
            // The validator is created here, before InitialPassword or ValidateCommand can be
            // used, or Validate would hit a null validator.
            SetupForValidation();

            this.PositiveButtonText = textResources.Texts.PopupOkButtonText.Value;
            this.CancelButtonText = textResources.Texts.PopupCancelButtonText.Value;
        }

        public string InitialPassword
        {
            get => this.initialPassword;
            set
            {
                this.initialPassword = value;
                this.VPassword.Value = this.initialPassword;
                // Validating right after the write makes CommitEnabled match the starting
                // password.
                this.ValidateCommand.Execute(null);
            }
        }

        
        private Keyboard inputStyle = Keyboard.Plain;
        public Keyboard InputStyle { get => inputStyle; set => SetProperty(ref inputStyle, value); }

        private int requiredLength = NoRequiredLength;
        public int RequiredLength { 
            get => requiredLength;
            set  {
                requiredLength = value; 
                // RequiredLength also becomes the maximum length. For example, setting 6 makes
                // MaximumLength 6, and only MaximumLength raises a change notification.
                MaximumLength = value;
            } }

        private int maximumLength = MaximumPasswordLength;
        public int MaximumLength { 
            get => maximumLength;
            set => SetProperty(ref maximumLength, value);  }


        public bool AllowEmptyPassword 
        { 
            get => this.allowEmptyPassword;
            set => SetProperty(ref allowEmptyPassword, value); }

        public string Password => this.VPassword.Value;

        #region IValidate members
        public void SetupForValidation()
        {
            this.passwordValidator = new PasswordValidator();
        }

        public void ClearValidation(string clearOptions = "")
        {
            this.VPassword.Clear(true);
        }

        public OverallValidationResult Validate(PasswordInputViewModel model)
        {
            var validationResult = this.passwordValidator.Validate(model);
            return validationResult.ApplyResultsTo(this.VPassword);
        }

        public ICommand ClearValidationCommand
            => new Command(() => this.ClearValidation());

        public ICommand ValidateCommand
            => new Command(() =>
                    {
                        var validationResult = Validate(this);
                        // For example, with AllowEmptyPassword false and an empty or null
                        // Password, commit stays disabled even if the validator passes. With
                        // AllowEmptyPassword true, only the validator decides.
                        this.CommitEnabled = AllowEmptyPassword
                            ? validationResult.IsValidOverall
                            : (Password is not null && Password.Any() && validationResult.IsValidOverall);
                    });
        #endregion
    }

    public class DigitPasswordInputViewModel : PasswordInputViewModel
    {
        public DigitPasswordInputViewModel( HMIControlsTextResources textResources) : base(textResources)
        {
            InputStyle = Keyboard.Numeric;
        }

        /// <summary>
        /// The test accepts only one or more ASCII digits. "0123" passes, while "" and "12a" fail.
        /// A null string throws ArgumentNullException.
        /// </summary>
        public override Func<string, bool> ConvertsToType => s => Regex.Match(s, @"^[0-9]+$", RegexOptions.Compiled).Success;
    }

    public class TextPasswordInputViewModel : PasswordInputViewModel
    {
        public TextPasswordInputViewModel(HMIControlsTextResources textResources) : base(textResources)
        {
            InputStyle = Keyboard.Text;
        }

        /// <summary>
        /// The text variant accepts any string.
        /// </summary>
        public override Func<string, bool> ConvertsToType => _ => true;
    }
}
