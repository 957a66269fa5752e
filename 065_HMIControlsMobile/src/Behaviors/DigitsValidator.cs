/*
 * Attached properties that make an Entry or Editor accept only whole digits and clamp the parsed
 * number to a range. Setting IsAttached subscribes to focus events. While the control has focus,
 * each text change is checked, and text with non-digits is replaced by the last valid value. When
 * focus is lost, the final text is parsed and clamped and the text is rewritten if clamping
 * changed it. OutputValue is then updated and the ValidationComplete command receives the number
 * on the main thread. InputText pushes text from a binding into the control.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Behaviors
{
    public class DigitsValidator
    {
        /// <summary>
        /// Turning this on or off adds or removes the focus handlers; it accepts any VisualElement,
        /// but the text handling acts only on Editor and Entry.
        /// </summary>
        public static readonly BindableProperty IsAttachedProperty =
            BindableProperty.CreateAttached("IsAttached", typeof(bool), typeof(DigitsValidator), false, propertyChanged: OnIsAttachedChanged);

        public static bool GetIsAttached(BindableObject view)
        {
            return (bool)view.GetValue(IsAttachedProperty);
        }

        public static void SetIsAttached(BindableObject view, bool value)
        {
            view.SetValue(IsAttachedProperty, value);
        }

        static void OnIsAttachedChanged(BindableObject view, object oldValue, object newValue)
        {
            var value = (bool)newValue;
            if (view is VisualElement element)
            {
                if (value)
                {
                    element.Focused += OnViewFocused;
                    element.Unfocused += OnViewUnfocused;
                }
                else
                {
                    element.Focused -= OnViewFocused;
                    element.Unfocused -= OnViewUnfocused;
                }
            }
        }

        /// <summary>
        /// Changes are written into the control's Text only when the control has a BindingContext,
        /// so a value set before binding is not applied.
        /// </summary>
        public static readonly BindableProperty InputTextProperty =
            BindableProperty.CreateAttached("InputText", typeof(string), typeof(DigitsValidator), "", propertyChanged: OnInputTextChanged);

        public static string GetInputText(BindableObject view)
        {
            return (string)view.GetValue(InputTextProperty);
        }

        public static void SetInputText(BindableObject view, object value)
        {
            view.SetValue(InputTextProperty, value);
        }

        static void OnInputTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable.BindingContext != null)
            {
                SetText(bindable, newValue as string);
            }
        }

        /// <summary>
        /// Defaults are -1 and 1, but clamping happens only when both MinRange and MaxRange have
        /// been set explicitly on the view.
        /// </summary>
        public static readonly BindableProperty MinRangeProperty =
            BindableProperty.CreateAttached("MinRange", typeof(int), typeof(DigitsValidator), -1);

        public static int GetMinRange(BindableObject view)
        {
            return (int)view.GetValue(MinRangeProperty);
        }

        public static void SetMinRange(BindableObject view, object value)
        {
            view.SetValue(MinRangeProperty, value);
        }

        public static readonly BindableProperty MaxRangeProperty =
            BindableProperty.CreateAttached("MaxRange", typeof(int), typeof(DigitsValidator), 1);

        public static int GetMaxRange(BindableObject view)
        {
            return (int)view.GetValue(MaxRangeProperty);
        }

        public static void SetMaxRange(BindableObject view, object value)
        {
            view.SetValue(MaxRangeProperty, value);
        }

        /// <summary>
        /// OneWayToSource by default, so a binding carries the parsed value out to the view model
        /// and not the other way.
        /// </summary>
        public static readonly BindableProperty OutputValueProperty =
            BindableProperty.CreateAttached("OutputValue", typeof(int), typeof(DigitsValidator), 0, BindingMode.OneWayToSource);

        public static int GetOutputValue(BindableObject view)
        {
            return (int)view.GetValue(OutputValueProperty);
        }

        public static void SetOutputValue(BindableObject view, object value)
        {
            view.SetValue(OutputValueProperty, value);
        }

        /// <summary>
        /// Executed after focus loss with the clamped number, or with 0 when the text does not
        /// parse.
        /// </summary>
        public static readonly BindableProperty ValidationCompleteProperty =
            BindableProperty.CreateAttached("ValidationComplete", typeof(System.Windows.Input.ICommand), typeof(DigitsValidator), null);
        public static System.Windows.Input.ICommand GetValidationComplete(BindableObject view)
        {
            return (System.Windows.Input.ICommand)view.GetValue(ValidationCompleteProperty);
        }

        public static void SetValidationComplete(BindableObject view, object value)
        {
            view.SetValue(ValidationCompleteProperty, value);
        }

        /// <summary>
        /// Text changes are watched only while the control has focus; OnViewUnfocused removes the
        /// handler again.
        /// </summary>
        static void OnViewFocused(object sender, FocusEventArgs e)
        {
            if (sender is Editor editor)
            {
                editor.TextChanged += OnTextChanged;
            }
            else if (sender is Entry entry)
            {
                entry.TextChanged += OnTextChanged;
            }
        }

        static void OnViewUnfocused(object sender, FocusEventArgs e)
        {
            string text = "";
            if (sender is Editor editor)
            {
                editor.TextChanged -= OnTextChanged;
                text = editor.Text;
            }
            else if (sender is Entry entry)
            {
                entry.TextChanged -= OnTextChanged;
                text = entry.Text;
            }

            // Parsing, rewriting and the command run in a later main-thread callback rather than
            // inside the focus event. Example with range 0..100: text "250" becomes "100",
            // OutputValue becomes 100, and the command receives 100.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                var newText = text;
                var bindableObject = sender as BindableObject;
                AdjustRanges(bindableObject, ref newText, out var adjustedValue);
                if (newText != text)
                {
                    SetText(bindableObject, newText);
                }

                var commandObj = GetValidationComplete(bindableObject);
                if (commandObj != null && commandObj.CanExecute(adjustedValue))
                {
                    commandObj.Execute(adjustedValue);
                }
            });
        }

        /// <summary>
        /// Parses with the current culture and allows only surrounding whitespace, so a sign such
        /// as "-5" fails and yields false with adjustedValue 0. On success, OutputValue is set even
        /// when no range is configured.
        /// </summary>
        static bool AdjustRanges(BindableObject view, ref string text, out int adjustedValue)
        {
            bool valid = int.TryParse(text, System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out int value);
            if (valid)
            {
                if (view.IsSet(MinRangeProperty) && view.IsSet(MaxRangeProperty))
                {
                    var min = GetMinRange(view);
                    var max = GetMaxRange(view);

                    // Clamps into [min, max]; e.g. min 10, max 50 turns 7 into 10 and 80 into 50.
                    value = Math.Min(max, Math.Max(value, min));
                    text = value.ToString();
                }

                SetOutputValue(view, value);
                adjustedValue = value;
                return true;
            }
            else
            {
                adjustedValue = 0;
                return false;
            }
        }

        static void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Empty or null text is allowed through unchanged, so the field can be cleared.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                return;
            }

            var bindableObject = sender as BindableObject;
            var outputValue = GetOutputValue(sender as BindableObject);
            var isPattern = Regex.Match(e.NewTextValue, "^[0-9]+$").Success;
            // A non-digit entry reverts to the old text's value; e.g. old "12", new "12a" sets
            // "12". If the old text does not parse, the text becomes "0".
            if (!isPattern)
            {
                // remove the unecessary character
                var updatedText = e.OldTextValue;
                AdjustRanges(sender as BindableObject, ref updatedText, out var intValue);
                MainThread.BeginInvokeOnMainThread(() => SetText(sender, intValue.ToString()));
            }
            else
            {
                var text = e.NewTextValue;
                AdjustRanges(sender as BindableObject, ref text, out var intValue);
            }
        }

        /// <summary>
        /// Writes only when the text differs, which avoids a redundant TextChanged event.
        /// </summary>
        static void SetText(object view, string text)
        {
            if (view is Editor editor)
            {
                if (editor.Text != text)
                {
                    editor.Text = text;
                }
            }
            else if (view is Entry entry)
            {
                if (entry.Text != text)
                {
                    entry.Text = text;
                }
            }
        }
    }
}
