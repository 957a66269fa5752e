/*
 * Lets a user edit an IPv4 address as four text groups, checked with FluentValidation. The popup
 * view model and the list item use the same scheme. Reading Ip joins the groups with dots, and
 * writing Ip splits a dotted string into them. Each group setter copies the joined address into
 * the VIp validatable. IpValidator requires a non-empty Ip made of exactly four integers from 0 to
 * 255. The popup turns its validation result into CommitEnabled through ValidateCommand. The item
 * instead validates with an injected Ipvalidator and stores IsValid and Value.
 */
using System;
using System.Windows.Input;

using FluentValidation;
using FluentValidation.Results;
using HMI.Controls.Mobile.DataValidators;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Plugin.FluentValidationRules;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input
{
    /// <summary>
    /// Popup view model for entering an IP address
    /// </summary>
    public class IpInputPopupViewModel : PopupViewModel, IValidate<IpInputPopupViewModel>
    {
        public IpInputPopupViewModel(string initialIp)
        {
            // This must run first. It creates VIp and IpValidator, which the next lines use;
            // without it they throw NullReferenceException.
            SetupForValidation();

            // initialIp must not be null, because the Ip setter splits it.
            Ip = initialIp;
            VIp.Value = Ip;
            // Validating during construction makes CommitEnabled reflect the starting address
            // before the user types.
            ValidateCommand.Execute(null);
        }

        public IpValidator IpValidator { get; private set; }

        public Validatable<string> VIp { get; private set; }

        public Keyboard InputStyle { get => Keyboard.Default; }


        private string group1;
        public string Group1 
        {
            get => group1;
            set 
            {
                group1 = value;
                // Each group setter only rebuilds VIp's text. It neither validates nor raises a
                // change notification, so CommitEnabled waits for ValidateCommand.
                VIp.Value = Ip;
            }
        }

        private string group2;
        public string Group2 
        {
            get => group2;
            set
            {
                group2 = value;
                VIp.Value = Ip;
            }
        }
        
        private string group3;
        public string Group3 
        {
            get => group3;
            set
            {
                group3 = value;
                VIp.Value = Ip;
            }
        }
        
        private string group4;
        public string Group4 
        {
            get => group4;
            set
            {
                group4 = value;
                VIp.Value = Ip;
            }
        }

        public string Ip
        {
            get => $"{group1}.{group2}.{group3}.{group4}";
            set 
            {
                string[] strings = value.Split('.');
                group1 = strings.Length >= 1 ? strings[0] : "0";
                group2 = strings.Length >= 2 ? strings[1] : "0";
                group3 = strings.Length >= 3 ? strings[2] : "0";
                group4 = strings.Length >= 4 ? strings[3] : "0";
            }
        }
        

        #region Validation
        public ICommand ClearValidationCommand
        {
            // Each read builds a new command that clears VIp's validation state.
            get => new Command(
            (() => ClearValidation()));
        }

        /// <summary>
        /// Validate ip and set CommitEnabled.
        /// </summary>
        public ICommand ValidateCommand
        {
            // A single Validate call applies the errors to VIp for display and also decides
            // whether commit is allowed.
            get => new Command(
                (() => CommitEnabled = Validate(this).IsValidOverall));
        }

        public void SetupForValidation()
        {
            IpValidator = new IpValidator();

            this.VIp = new Validatable<string>(nameof(Ip));
        }

        public OverallValidationResult Validate(IpInputPopupViewModel model)
        {
            ValidationResult validationResult = this.IpValidator.Validate(model);
            return validationResult.ApplyResultsTo(this.VIp);
        }
        public void ClearValidation(string clearOptions = "")
        {
            this.VIp.Clear(true);
        }
        #endregion

    }
    public class IpValidator : AbstractValidator<IpInputPopupViewModel>
    {
        public IpValidator()
        {
            // CascadeMode.Stop runs the Must check only after NotEmpty passes, so empty input
            // reports a single error.
            RuleFor(vm => vm.Ip)
                .Cascade(CascadeMode.Stop)
                .NotEmpty()
                .Must((vm, s) => TryValidateIP(s));
        }

        private bool TryValidateIP(string s) {
            string[] strings = s.Split('.');
            int temp;

            if (strings.Length != 4)
                return false;

            for (int i = 0; i < strings.Length; i++)
            {
                if (!int.TryParse(strings[i], out temp) || temp < 0 || temp > 255)
                    return false;
            }

            return true;
        }
    }
    public class IpInputPopupViewModelItem : InputPopupViewModelItem<string>, IIpValidationData
    {
        private readonly Ipvalidator IpValidator;
        private string initialValue;
        private string group1;
        private string group2;
        private string group3;
        private string group4;

        /// <summary>
        /// The validator is assigned before anything can call ValidateInternal. The numeric
        /// keyboard is chosen for digit-only groups.
        /// </summary>
        public IpInputPopupViewModelItem(IAppSettingsService appSettingsService, HMIControlsTextResources texts, Ipvalidator validator) : base(appSettingsService, texts)
        {
            IpValidator = validator ?? throw new ArgumentNullException(nameof(validator));
            this.VIp = new Validatable<string>(nameof(Ip));

            InputStyle = Keyboard.Numeric;
        }
        public Validatable<string> VIp { get; private set; }

        public string InitialValue
        {
            get { return initialValue; }
            set
            {
                initialValue = value;
                // Order matters here. Setting Ip splits the string into groups and validates once,
                // while VIp still holds the previous text. VIp is then given the rejoined address,
                // and the second validation makes IsValid and Value reflect the new text. A null
                // value throws in the Ip setter.
                ValidatableValue.Value = initialValue;
                Ip = initialValue;
                VIp.Value = Ip;
                this.IsValid = ValidateInternal();
            }
        }

        public string Group1
        {
            get => group1;
            set
            {
                group1 = value;
                // As in the popup, group edits only update VIp's text. IsValid changes on the next
                // call to Ip, InitialValue or Validate.
                VIp.Value = Ip;
            }
        }

        public string Group2
        {
            get => group2;
            set
            {
                group2 = value;
                VIp.Value = Ip;
            }
        }

        public string Group3
        {
            get => group3;
            set
            {
                group3 = value;
                VIp.Value = Ip;
            }
        }

        public string Group4
        {
            get => group4;
            set
            {
                group4 = value;
                VIp.Value = Ip;
            }
        }

        public string Ip
        {
            get => $"{group1}.{group2}.{group3}.{group4}";
            set
            {
                string[] strings = value.Split('.');
                group1 = strings.Length >= 1 ? strings[0] : "0";
                group2 = strings.Length >= 2 ? strings[1] : "0";
                group3 = strings.Length >= 3 ? strings[2] : "0";
                group4 = strings.Length >= 4 ? strings[3] : "0";
                // Unlike the popup's Ip setter, this one revalidates at once and updates IsValid.
                this.IsValid = ValidateInternal();
            }
        }


        protected override bool ValidateInternal()
        {
            ValidationResult validationResult = this.IpValidator.Validate(this);
            OverallValidationResult overallValidartionResult = validationResult.ApplyResultsTo(this.VIp);
            if (overallValidartionResult.IsValidOverall)
            {
                // Value is set even when validation fails, because it falls back to the joined
                // groups. IsValid, not Value, shows whether the address is acceptable.
                this.Value = VIp.Value;
            }
            else
            {
                this.Value = Ip;
            }

            return overallValidartionResult.IsValidOverall;
        }

    }
}
