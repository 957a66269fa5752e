/*
 * Input popup item for a string. Its setters rerun validation whenever the text or a constraint
 * changes. Validation passes the item itself to the injected StringValidator and applies the
 * results to ValidatableValue. It then sets Value to the entered text when valid, or falls back to
 * InitialValue otherwise. The length limits also drive the min/max range labels.
 */
using System;
using System.Text;
using HMI.Controls.Mobile.DataValidators;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui;
using Plugin.FluentValidationRules;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;

public class StringInputPopupViewModelItem : InputPopupViewModelItem<string>, IStringValidationData
{
    readonly StringValidator validator;
    string initialValue;
    Encoding requiredEncoding;
    int? minCodeValue;
    int? maxCodeValue;
    int? minLength;
    int? maxLength;

    public StringInputPopupViewModelItem(IAppSettingsService appSettingsService, HMIControlsTextResources texts, StringValidator validator)
    : base (appSettingsService, texts)
    {
        this.validator = validator ?? throw new ArgumentNullException(nameof(validator));
        InputStyle = Keyboard.Text;
    }

    public string InitialValue
    {
        get => initialValue;
        set
        {
            // Setting InitialValue also replaces the entered text, which resets the editor and
            // revalidates it.
            initialValue = value;
            ValidatableValue.Value = initialValue;
            IsValid = ValidateInternal();
        }
    }
    
    public Encoding RequiredEncoding
    {
        get => requiredEncoding;
        set
        {
            requiredEncoding = value;
            IsValid = ValidateInternal();
        }
    }

    public int? MinCodeValue
    {
        get => minCodeValue;
        set
        {
            // Returning early on an unchanged value avoids rerunning validation when a constraint
            // is set to its current value.
            if (minCodeValue == value)
                return;

            minCodeValue = value;
            IsValid = ValidateInternal();
        }
    }
    
    public int? MaxCodeValue
    {
        get => maxCodeValue;
        set
        {
            if (maxCodeValue == value)
                return;

            maxCodeValue = value;
            IsValid = ValidateInternal();
        }
    }
    
    public int? MinLength
    {
        get => minLength;
        set
        {
            if (minLength == value)
                return;

            minLength = value;
            IsValid = ValidateInternal();
            UpdateLabels();
        }
    }

    public int? MaxLength
    {
        get => maxLength;
        set
        {
            if (maxLength == value)
                return;

            maxLength = value;
            IsValid = ValidateInternal();
            UpdateLabels();
        }
    }

    void UpdateLabels()
    {
        // Both labels appear only when both lengths are set and they differ. For example,
        // MinLength 4 and MaxLength 8 give the max label with 8 and the min label with 4. With 6
        // and 6, an exact length, both labels are cleared to null.
        MaxValueLabel = minLength != maxLength && minLength is not null && maxLength is not null ? $"{texts.Texts.MaxRangeValueLabel.Value}: {maxLength}" : null;
        MinValueLabel = minLength != maxLength && minLength is not null && maxLength is not null ? $"{texts.Texts.MinRangeValueLabel.Value}: {minLength}" : null;
    }

    public override string TextValue => ValidatableValue.Value;

    protected override bool ValidateInternal()
    {
        var results = validator.Validate(this);
        var overallResult = results.ApplyResultsTo(ValidatableValue);

        // Value holds the entered text only when it passes validation; otherwise it reverts to
        // InitialValue.
        Value = overallResult.IsValidOverall ? ValidatableValue.Value : InitialValue;
        return overallResult.IsValidOverall;
    }
}
