/*
 * Input popup item for an unsigned integer, validated by UIntegerValidator against optional
 * minimum and maximum bounds. Each change to the initial value or a bound reruns validation and
 * updates Value. The constructor sets InitialValue to 0, so the text starts as "0" and is
 * validated immediately.
 */
using System;
using HMI.Controls.Mobile.DataValidators;
using HMI.Runtime.Mobile.Services;
using Plugin.FluentValidationRules;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;

public class UIntegerInputPopupViewModelItem : InputPopupViewModelItem<uint>, IValidationData<uint>
{
    private readonly UIntegerValidator validator;
    private uint initialValue;
    private uint? minValue;
    private uint? maxValue;

    public UIntegerInputPopupViewModelItem(IAppSettingsService appSettingsService, HMIControlsTextResources texts,  UIntegerValidator validator)
    : base (appSettingsService, texts)
    {
        this.validator = validator ?? throw new ArgumentNullException(nameof(validator));
        
        InitialValue = 0;
    }

    public uint InitialValue
    {
        get => initialValue;
        set
        {
            initialValue = value;
            ValidatableValue.Value = initialValue.ToString();
            IsValid = ValidateInternal();
        }
    }

    public uint? MinValue
    {
        get => minValue;
        set
        {
            // A null value is ignored, so this setter cannot clear a bound once it is set.
            // Assigning the same value skips both revalidation and the label update.
            if (value.HasValue && minValue != value)
            {
                minValue = value;
                IsValid = ValidateInternal();
                MinValueLabel = $"{texts.Texts.MinRangeValueLabel.Value}: {minValue}";
            }
        }
    }
    
    public uint? MaxValue
    {
        get => maxValue;
        set
        {
            if (value.HasValue && maxValue != value)
            {
                maxValue = value;
                IsValid = ValidateInternal();
                MaxValueLabel = $"{texts.Texts.MaxRangeValueLabel.Value}: {maxValue}";
            }
        }
    }

    public override string TextValue => ValidatableValue.Value;

    protected override bool ValidateInternal()
    {
        var results = validator.Validate(this);
        var overallResult = results.ApplyResultsTo(ValidatableValue);

        // The text is parsed only when the overall result is valid. For example, valid text "12"
        // gives 12, while invalid text gives InitialValue, which is 0 unless it has been changed.
        Value = overallResult.IsValidOverall ? uint.Parse(ValidatableValue.Value) : InitialValue;
        return overallResult.IsValidOverall;
    }
}
