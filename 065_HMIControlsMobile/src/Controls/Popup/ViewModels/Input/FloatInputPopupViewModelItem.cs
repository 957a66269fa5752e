/*
 * Floating-point entry for an input popup. It keeps typed text in ValidatableValue and treats '.'
 * and ',' as the current culture's decimal separator. InitialValue, MinValue and MaxValue each
 * revalidate as soon as they change, and the two bounds also rebuild their labels.
 * ValidateInternal passes the item to the injected FloatingPointValidator and applies the result.
 * When the input is valid it parses the text into Value, otherwise it sets Value to NaN. Precision
 * comes from the settings service's MaxDigits.
 */
using FluentValidation.Results;
using HMI.Controls.Mobile.DataValidators;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using HMI.Runtime.Mobile.Services;
using Plugin.FluentValidationRules;
using System;
using System.Text.RegularExpressions;


namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input
{
    public class FloatInputPopupViewModelItem : InputPopupViewModelItem<double>, IValidationData<double>
    {
        private readonly FloatingPointValidator validator;
        private double initialValue;
        private double? minValue;
        private double? maxValue;

        public FloatInputPopupViewModelItem(IAppSettingsService appSettingsService, HMIControlsTextResources texts, FloatingPointValidator validator) : base(appSettingsService, texts)
        {
            this.validator = validator ?? throw new ArgumentNullException(nameof(validator));
            // The validator is assigned first because this setter validates. Setting 0 here makes
            // the text, IsValid and Value consistent before any caller sets a real starting value.
            InitialValue = 0d;
        }

        public double InitialValue
        {
            get { return initialValue; }
            set
            {
                initialValue = value;
                // The starting number is shown rounded through DisplayConversions using MaxDigits,
                // not in its full double form.
                ValidatableValue.Value = DisplayConversions.ToString(initialValue, InputPrecision);
                IsValid = ValidateInternal();
            }
        }

        public double? MinValue
        {
            get { return minValue; }
            set
            {
                // Null and unchanged bounds are ignored. Once a bound is set it can be replaced
                // but not cleared back to null, and an equal value triggers no revalidation.
                if (value != null && value != minValue)
                {
                    minValue = value;
                    IsValid = ValidateInternal();
                    // The label is the localized minimum text, then ": ", then the bound formatted
                    // with the same precision as the input.
                    MinValueLabel = texts.Texts.MinRangeValueLabel.Value + ": " + (minValue.HasValue ? DisplayConversions.ToString(minValue.Value, InputPrecision) : null);
                }
            }
        }

        public double? MaxValue
        {
            get { return maxValue; }
            set
            {
                if (value != null && value != maxValue)
                {
                    maxValue = value;
                    IsValid = ValidateInternal();
                    MaxValueLabel = texts.Texts.MaxRangeValueLabel.Value + ": " + (maxValue.HasValue ? DisplayConversions.ToString(maxValue.Value, InputPrecision) : null);
                }
            }
        }

        public override string TextValue
        {
            get
            {
                //Unify decimal seperator
                string res = Regex.Replace(
                    ValidatableValue.Value,
                    @"[.\,]",
                    DecimalSeparator
                );

                return res;
            }
            set
            {
                // Both '.' and ',' become the culture's separator. For example, with "," as the
                // separator, typing "2.5" stores "2,5", so either key produces text that parses
                // the same way.
                ValidatableValue.Value = Regex.Replace(
                    value,
                    @"[.\,]",
                    DecimalSeparator
                );
            }
        }

        private int InputPrecision
        {
            get => appSettingsService.MaxDigits;
        }

        private string DecimalSeparator
        {
            // The settings service must also implement IRuntimeSettings, or this cast throws
            // InvalidCastException.
            get => ((IRuntimeSettings)appSettingsService).CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        protected override bool ValidateInternal()
        {
            ValidationResult validationResult = this.validator.Validate(this);
            OverallValidationResult overallValidartionResult = validationResult.ApplyResultsTo(this.ValidatableValue);

            if(overallValidartionResult.IsValidOverall)
            {
                // The initial value is passed through the same display formatting and parsing as
                // the input. If that rounds 1.23456 to 1.23 and the user leaves the text
                // unchanged, both sides parse to the same number. Value then keeps the
                // full-precision 1.23456 instead of the rounded 1.23.
                double initVal = double.Parse(Regex.Replace(DisplayConversions.ToString(InitialValue, InputPrecision), @"[.\,]", DecimalSeparator), ((IRuntimeSettings)appSettingsService).CurrentCulture.NumberFormat);
                // The separators are normalized again before parsing with the culture's
                // NumberFormat. For example, "3.75" under a "," culture becomes "3,75" and parses
                // to 3.75.
                double inputVal = double.Parse(Regex.Replace(ValidatableValue.Value, @"[.\,]", DecimalSeparator), ((IRuntimeSettings)appSettingsService).CurrentCulture.NumberFormat);

                this.Value = initVal == inputVal ? InitialValue : inputVal;
            }

            else
            {
                // Unlike the integer and date items, an invalid entry gives NaN rather than the
                // starting value, so callers can tell it apart from a real number.
                this.Value = Double.NaN;
            }

            return overallValidartionResult.IsValidOverall;

        }
    }
}
