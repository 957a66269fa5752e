/*
 * Integer entry for an input popup. It keeps the typed text in ValidatableValue and validates it
 * with an injected IntegerValidator, which receives the whole item. Setting InitialValue, MinValue
 * or MaxValue reruns validation at once and refreshes IsValid, and each bound also rebuilds its
 * label. ValidateInternal parses the text into Value on success and falls back to InitialValue on
 * failure.
 */
using FluentValidation.Results;
using HMI.Controls.Mobile.DataValidators;
using HMI.Runtime.Mobile.Services;
using Plugin.FluentValidationRules;
using System;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input
{
    public class IntegerInputPopupViewModelItem : InputPopupViewModelItem<int>, IValidationData<int>
    {
        private readonly IntegerValidator validator;
        private int initialValue;
        private int? minValue;
        private int? maxValue;

        public IntegerInputPopupViewModelItem(IAppSettingsService appSettingsService, HMIControlsTextResources texts, IntegerValidator validator) : base(appSettingsService, texts)
        {
            this.validator = validator ?? throw new ArgumentNullException(nameof(validator));
            // The validator is assigned on the previous line because this setter calls
            // ValidateInternal. Starting at 0 gives the text "0" and a defined Value before the
            // caller sets its own value.
            InitialValue = 0;
        }

        public int InitialValue
        {
            get { return this.initialValue; }
            set
            {
                initialValue = value;
                // The text uses int.ToString in the current culture, the same culture int.Parse
                // reads back below.
                ValidatableValue.Value = initialValue.ToString();
                IsValid = ValidateInternal();
            }
        }

        public int? MinValue
        {
            get { return this.minValue; }
            set
            {
                // A null or unchanged bound is ignored, so the bound can't be reset to null and an
                // equal value skips revalidation and the label update.
                if (value != null && value != minValue)
                {
                    this.minValue = value;
                    IsValid = ValidateInternal();
                    // For example, with a minimum label text of "Min" and a bound of 5, the label
                    // reads "Min: 5".
                    MinValueLabel = $"{texts.Texts.MinRangeValueLabel.Value}: {minValue}";
                }
            }
        }

        public int? MaxValue
        {
            get { return this.maxValue; }
            set
            {
                if (value != null && value != maxValue)
                {
                    this.maxValue = value;
                    IsValid = ValidateInternal();
                    MaxValueLabel = $"{texts.Texts.MaxRangeValueLabel.Value}: {maxValue}";
                }
            }
        }

        public override string TextValue
        {
            get
            {
                return ValidatableValue.Value;
            }
        }

        protected override bool ValidateInternal()
        {
            ValidationResult validationResult = this.validator.Validate(this);
            OverallValidationResult overallValidartionResult = validationResult.ApplyResultsTo(this.ValidatableValue);
            if (overallValidartionResult.IsValidOverall)
            {
                // int.Parse is reached only after validation passes. The validator must reject
                // text such as "12.5" or out-of-range numbers, or a FormatException or
                // OverflowException follows.
                this.Value = int.Parse(ValidatableValue.Value);
            }
            else
            {
                // Invalid input leaves Value at the starting number rather than at a partial
                // parse.
                this.Value = InitialValue;
            }

            return overallValidartionResult.IsValidOverall;
        }
    }



}
