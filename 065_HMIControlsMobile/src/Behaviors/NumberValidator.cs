/*
 * Attached properties that make an Entry or Editor act as a numeric input field. Setting
 * IsAttached hooks the focus events. On focus the bound InputText is copied into the control with
 * its separators normalized, and each keystroke is then checked against InputPrecision. On unfocus
 * that checking stops, and the text is parsed, clamped, reformatted and handed out through
 * OutputValue and the ValidationComplete command. Text writes to the control go through SetText,
 * and writes from event handlers are posted with MainThread.BeginInvokeOnMainThread.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using HMI.Runtime.DeviceModel.Utils;

namespace HMI.Controls.Mobile.Behaviors;

public class NumberValidator
{
    /// <summary>
    /// Setting this to true subscribes the focus handlers and setting it to false removes them;
    /// nothing else in the class runs until it is set.
    /// </summary>
    public static readonly BindableProperty IsAttachedProperty = BindableProperty.CreateAttached(
        "IsAttached",
        typeof(bool),
        typeof(NumberValidator),
        false,
        propertyChanged: OnIsAttachedChanged);

    public static bool GetIsAttached(BindableObject view)
    {
        return (bool)view.GetValue(IsAttachedProperty);
    }

    public static void SetIsAttached(BindableObject view, bool value)
    {
        view.SetValue(IsAttachedProperty, value);
    }

    private static void OnIsAttachedChanged(BindableObject view, object oldValue, object newValue)
    {
        bool attached = (bool)newValue;
        // Only VisualElements have focus events; later the text handlers act only on Editor and
        // Entry.
        if (view is not VisualElement textControl) return;
        if (attached)
        {
            textControl.Focused += OnViewFocused;
            textControl.Unfocused += OnViewUnfocused;
        }
        else
        {
            textControl.Focused -= OnViewFocused;
            textControl.Unfocused -= OnViewUnfocused;
        }
    }

    /// <summary>
    /// The value shown in the control. It is OneWay, so edits never write back here; the parsed
    /// result leaves through OutputValue instead.
    /// </summary>
    public static readonly BindableProperty InputTextProperty = BindableProperty.CreateAttached(
        "InputText",
        typeof(string),
        typeof(NumberValidator),
        "",
        BindingMode.OneWay,
        propertyChanged: OnInputTextChanged);

    public static string GetInputText(BindableObject view)
    {
        return (string)view.GetValue(InputTextProperty);
    }

    public static void SetInputText(BindableObject view, object value)
    {
        view.SetValue(InputTextProperty, value);
    }

    private static void OnInputTextChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable.BindingContext != null)
        {
            SetText(bindable, newValue as string);
        }
    }

    /// <summary>
    /// The most digits allowed after the separator while typing. With the default 0, only whole
    /// numbers pass, optionally with a trailing separator.
    /// </summary>
    public static readonly BindableProperty InputPrecisionProperty = BindableProperty.CreateAttached(
        "InputPrecision",
        typeof(int),
        typeof(NumberValidator),
        0);

    public static int GetInputPrecision(BindableObject view)
    {
        return (int)view.GetValue(InputPrecisionProperty);
    }

    public static void SetInputPrecision(BindableObject view, object value)
    {
        view.SetValue(InputPrecisionProperty, value);
    }

    /// <summary>
    /// The precision passed to DisplayConversions.ToString when the value is reformatted on
    /// unfocus.
    /// </summary>
    public static readonly BindableProperty DisplayPrecisionProperty = BindableProperty.CreateAttached(
        "DisplayPrecision",
        typeof(int),
        typeof(NumberValidator),
        0);

    public static int GetDisplayPrecision(BindableObject view)
    {
        return (int)view.GetValue(DisplayPrecisionProperty);
    }

    public static void SetDisplayPrecision(BindableObject view, object value)
    {
        view.SetValue(DisplayPrecisionProperty, value);
    }

    /// <summary>
    /// The -1 and 1 defaults never clamp anything, because clamping needs both MinRange and
    /// MaxRange to be set explicitly on the view.
    /// </summary>
    public static readonly BindableProperty MinRangeProperty = BindableProperty.CreateAttached(
        "MinRange",
        typeof(double),
        typeof(NumberValidator),
        -1.0);

    public static double GetMinRange(BindableObject view)
    {
        return (double)view.GetValue(MinRangeProperty);
    }

    public static void SetMinRange(BindableObject view, object value)
    {
        view.SetValue(MinRangeProperty, value);
    }

    public static readonly BindableProperty MaxRangeProperty = BindableProperty.CreateAttached(
        "MaxRange",
        typeof(double),
        typeof(NumberValidator),
        1.0);

    public static double GetMaxRange(BindableObject view)
    {
        return (double)view.GetValue(MaxRangeProperty);
    }

    public static void SetMaxRange(BindableObject view, object value)
    {
        view.SetValue(MaxRangeProperty, value);
    }

    /// <summary>
    /// This is OneWayToSource, so each parsed and clamped value that AdjustDoubleRanges writes is
    /// pushed to the bound source.
    /// </summary>
    public static readonly BindableProperty OutputValueProperty = BindableProperty.CreateAttached(
        "OutputValue",
        typeof(double),
        typeof(NumberValidator),
        0.0,
        BindingMode.OneWayToSource);

    public static double GetOutputValue(BindableObject view)
    {
        return (double)view.GetValue(OutputValueProperty);
    }

    public static void SetOutputValue(BindableObject view, object value)
    {
        view.SetValue(OutputValueProperty, value);
    }

    /// <summary>
    /// Run on unfocus with the clamped double as its parameter, only when CanExecute accepts that
    /// value.
    /// </summary>
    public static readonly BindableProperty ValidationCompleteProperty = BindableProperty.CreateAttached(
        "ValidationComplete",
        typeof(ICommand),
        typeof(NumberValidator),
        default(ICommand));

    public static ICommand GetValidationComplete(BindableObject view)
    {
        return (ICommand)view.GetValue(ValidationCompleteProperty);
    }

    public static void SetValidationComplete(BindableObject view, object value)
    {
        view.SetValue(ValidationCompleteProperty, value);
    }

    private static void OnViewFocused(object? sender, FocusEventArgs e)
    {
        // Normalizing turns both ',' and '.' into the invariant '.'; for example "1,5" becomes
        // "1.5", which matches what AdjustDoubleRanges parses.
        MainThread.BeginInvokeOnMainThread(() => SetText(sender as BindableObject, FixDecimalSeparators(GetInputText(sender as BindableObject))));
        switch (sender)
        {
            case Editor editor:
                editor.TextChanged += OnTextChanged;
                break;
            case Entry entry:
                entry.TextChanged += OnTextChanged;
                break;
        }
    }

    private static void OnViewUnfocused(object? sender, FocusEventArgs e)
    {
        // This stays empty for other control types, which then parse as 0 before clamping.
        string text = "";
        switch (sender)
        {
            case Editor editor:
                editor.TextChanged -= OnTextChanged;
                text = editor.Text;
                break;
            case Entry entry:
                entry.TextChanged -= OnTextChanged;
                text = entry.Text;
                break;
        }

        string tempVal = FixDecimalSeparators(text);
        MainThread.BeginInvokeOnMainThread(() =>
        {
            var tempValue = tempVal;
            var bo = sender as BindableObject;
            AdjustDoubleRanges(bo, ref tempValue, out var adjustedValue);
            // text holds the raw control text, so a change made only by normalizing or formatting
            // is still written back; for example "007" is replaced by 7 formatted at
            // DisplayPrecision.
            if (tempValue != text)
            {
                SetText(bo, tempValue);
            }

            var command = GetValidationComplete(bo);
            if (command != null && command.CanExecute(adjustedValue))
            {
                command.Execute(adjustedValue);
            }
        });
    }

    /// <summary>
    /// Null or empty input gives an empty string, and every '.' or ',' is replaced, not only the
    /// last one.
    /// </summary>
    private static string FixDecimalSeparators(string input)
    {
        if (String.IsNullOrEmpty(input)) return String.Empty;
        string replace = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
        return Regex.Replace(input, "[.\\,]", replace);
    }

    /// <summary>
    /// Rewrites text into its display form and also sets OutputValue on the view as a side effect.
    /// </summary>
    private static void AdjustDoubleRanges(BindableObject? view, ref string text, out double adjustedValue)
    {
        // Remove leading '0' of integer portion
        string tempString = Regex.Replace(text, "^(?>0(?=[0-9]))*", "", RegexOptions.Compiled);
        // Zeros are stripped only when another digit follows: "007" becomes "7" and "000" becomes
        // "0", while "0.5" and "-05" stay as they are.
        if (tempString.Length != text.Length)
        {
            text = tempString;
        }

        // Try to parse
        bool parseSuccess = Double.TryParse(text, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
            CultureInfo.InvariantCulture.NumberFormat, out double writeValue);
        // Parsing uses the invariant culture and allows only surrounding whitespace, a leading
        // sign and a decimal point, so grouping or exponent forms fail. Any failure, including
        // empty text, counts as 0.
        if (!parseSuccess)
        {
            writeValue = 0.0;
        }

        // Adjust to ranges
        if (view.IsSet(MinRangeProperty) && view.IsSet(MaxRangeProperty))
        {

            var minRange = GetMinRange(view);
            var maxRange = GetMaxRange(view);
            // With MinRange 0 and MaxRange 10, 15 becomes 10 and -3 becomes 0. If MinRange exceeds
            // MaxRange, the result is always MaxRange.
            writeValue = Math.Min(maxRange, Math.Max(writeValue, minRange));
        }

        text = DisplayConversions.ToString((double) writeValue, GetDisplayPrecision(view));
        SetOutputValue(view, writeValue);
        adjustedValue = writeValue;
    }

    private static void OnTextChanged(object? sender, TextChangedEventArgs e)
    {
        // Empty text is always accepted, so the field can be cleared.
        if (String.IsNullOrEmpty(e.NewTextValue)) return;

        var inputBox = sender as BindableObject;
        string precision = GetInputPrecision(inputBox!).ToString();
        // The pattern is an optional '-', then digits, an optional '.' or ',', and at most
        // InputPrecision digits. With precision 2, "-12,34" and a lone "-" pass, while "12.345"
        // and "1a" fail.
        bool valid = Regex.Match(e.NewTextValue, "^[-]?[0-9]*[\\.,]?[0-9]{0," + precision + "}$",
            RegexOptions.Compiled).Success;

        if (!valid)
        {
            string oldText = e.OldTextValue;
            valid = Regex.Match(oldText, "^[-]?[0-9]*[\\.,]?[0-9]{0," + precision + "}$",
                RegexOptions.Compiled).Success;
            // The old text can also fail, for example when it was set with more decimals. It is
            // then parsed with the current culture and formatted with InputPrecision decimals, so
            // at precision 2 "3.14159" becomes "3.14"; unparsable text becomes empty.
            if (!valid)
            {
                if (Double.TryParse(oldText, out var oldValue))
                {
                    oldText = oldValue.ToString("F" + precision);
                }
                else
                {
                    oldText = "";
                }
            }

            // Restoring the text raises TextChanged again, and that text is checked against the
            // same pattern.
            MainThread.BeginInvokeOnMainThread(() => SetText(sender, oldText));
        }
    }

    /// <summary>
    /// Non-Editor and non-Entry objects are ignored, and equal text is not reassigned, so this call
    /// raises no TextChanged when nothing changes.
    /// </summary>
    private static void SetText(object? view, string? text)
    {
        switch (view)
        {
            case Editor editor:
                if (editor.Text != text)
                {
                    editor.Text = text;
                }
                break;
            case Entry entry:
                if (entry.Text != text)
                {
                    entry.Text = text;
                }
                break;
        }
    }
}
