/*
 * Validates date-and-time text typed into a popup input item and turns it into a DateTime. Setting
 * InitialValue writes its ToString form into ValidatableValue and validates at once.
 * ValidateInternal runs the injected DateTimeValidator on the whole item and applies its errors to
 * ValidatableValue. Value then gets the parsed text when the input is valid, or InitialValue when
 * it is not.
 */
using System;
using FluentValidation.Results;
using HMI.Controls.Mobile.DataValidators;
using HMI.Runtime.Mobile.Services;
using Plugin.FluentValidationRules;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input
{
    public class DateTimeInputPopupViewModelItem : InputPopupViewModelItem<DateTime>, IDateTimeValidationData
    {
        private readonly DateTimeValidator validator;
        private DateTime initialValue;

        public DateTimeInputPopupViewModelItem(IAppSettingsService appSettingsService, HMIControlsTextResources texts, DateTimeValidator validator) : base(appSettingsService, texts)
        {
            // The validator must be in place before InitialValue is set, because that setter calls
            // ValidateInternal.
            this.validator = validator ?? throw new ArgumentNullException(nameof(validator));
        }

        public DateTime InitialValue
        {
            get { return initialValue; }
            set
            {
                initialValue = value;
                // The text comes from DateTime.ToString in the current culture, so it must match
                // what DateTime.Parse reads back in ValidateInternal.
                ValidatableValue.Value = initialValue.ToString();
                IsValid = ValidateInternal();
            }
        }

        public override string TextValue
        {
            get {
                return ValidatableValue.Value;
            }
        }

        protected override bool ValidateInternal()
        {
            ValidationResult validationResult = this.validator.Validate(this);
            OverallValidationResult overallValidationResult = validationResult.ApplyResultsTo(this.ValidatableValue);
            if (overallValidationResult.IsValidOverall)
            {
                // DateTime.Parse runs only after the validator has passed. The validator must
                // therefore reject any text this parse can't read, or a FormatException is thrown.
                this.Value = DateTime.Parse(this.ValidatableValue.Value);
            }
            else 
            {
                // On invalid input Value falls back to the starting date, so it always holds a
                // usable DateTime.
                this.Value = InitialValue;
            }

            return overallValidationResult.IsValidOverall;
        }

    }
}
