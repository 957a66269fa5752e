/*
 * Edits scalar parameters of int, uint, double or string type with popups suited to each type. It
 * keeps two strings: fullPrecisionValue, the text written to the parameter, and displayedValue,
 * which for doubles is formatted to DisplayPrecision decimals. Numeric ranges and a maximum string
 * length are read from the parameter at construction and on each refresh, and they bound the popup
 * input. Setting Value with new text updates both strings, notifies the view and writes
 * fullPrecisionValue back to the parameter. Each editor returns its input text when the user
 * cancels or keeps the value, so nothing is written then.
 */
using DeviceModel;
using DeviceModel.MenuModel;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel;
using DeviceModel.ParameterModel.ScalarParameter;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Input;
using HMI.Controls.Xamarin.Controls.Slider;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Services;
using HMI.Runtime.DeviceModel.Context;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using MIRETO.Extensions;
using MIRETO.Services;
using System;
using System.Globalization;
using System.Threading.Tasks;

using System.Windows.Input;
using TextResources;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Menu
{
    public class ValueParameterItem : BaseParameterItem
    {
        /// <summary>
        /// Text handed to the editors and written to the parameter. For doubles it is the converted
        /// value in invariant culture; for strings it is trimmed of spaces and null characters.
        /// </summary>
        private string fullPrecisionValue;
        private string displayedValue;

        /// <summary>
        /// Defaults are the widest double and int values, so without a parameter range no bound
        /// applies.
        /// </summary>
        private double maxRange = double.MaxValue;
        private double minRange = double.MinValue;
        private int textLength = int.MaxValue;

        public ValueParameterItem(MenuEndpoint menuEndpoint, LocalizationService localization, ILogger logger) 
            : base(menuEndpoint, localization, logger)
        {
            // Doubles start from ConvertedValue, which InternalSetValue parses with the invariant
            // culture; other types use the formatted text directly.
            InternalSetValue(Parameter is Parameter<double> ? Parameter.ConvertedValue : Parameter.FormattedValue);

            SetRange();
        }

        /// <summary>
        /// Read once per item from app settings. DisplayPrecision sets the decimals shown for
        /// doubles.
        /// </summary>
        public int DisplayPrecision { get; } = DependencyService.Resolve<IAppSettingsService>().FloatingPointDecimals;
        public int InputPrecision { get; } = DependencyService.Resolve<IAppSettingsService>().MaxDigits;

        public string Unit => Parameter.Unit?.CurrentUnitInfo.UnitText;

        public double MaxRange
        {
            get => maxRange;
            private set => SetProperty(ref maxRange, value);
        }

        public double MinRange
        {
            get => minRange;
            private set => SetProperty(ref minRange, value);
        }

        public int TextLength
        {
            get => textLength;
            private set => SetProperty(ref textLength, value);
        }

        /// <summary>
        /// Parameter types other than int, uint, double and string open no popup and leave the
        /// value unchanged.
        /// </summary>
        public ICommand EditValueCommand => new Command(async () =>
        {
            // toggle unlock on locked item
            if (IsLocked)
            {
                UnlockCommand.Execute(null);
                return;
            }

            // stop if item is not editable
            if (!IsEditable)
            {
                return;
            }

            // open a popup that matches the parameter type
            if (Parameter is Parameter<int> || Parameter is Parameter<uint>)
            {
                // uint parameters share the integer popup, whose bounds EditIntegerParameter
                // limits to the int range.
                Value = await EditIntegerParameter(fullPrecisionValue);
            }
            else if (Parameter is Parameter<double>)
            {
                Value = await EditFloatParameter(fullPrecisionValue);
            }
            else if (Parameter is Parameter<string>)
            {
                if (Parameter.GenericFormatInfo.FormatType == FormatType.IP)
                {
                    Value = await EditIpFormatParameter(fullPrecisionValue);
                }
                else
                {
                    Value = await EditStringFormatParameter(fullPrecisionValue);
                }
            }
        });

        /// <summary>
        /// Uses the invariant culture, the same culture InternalSetValue uses to parse double
        /// parameters.
        /// </summary>
        public ICommand ValidationComplete => new Command<double>((validatedValue) =>
        {
            Value = validatedValue.ToString(CultureInfo.InvariantCulture);
        });

        public string Value
        {
            get
            {
                // Empty or whitespace-only text shows "..." instead, for example a string
                // parameter that is blank after trimming.
                return !string.IsNullOrWhiteSpace(displayedValue) ? displayedValue : "...";
            }
            set
            {
                // in case of displayconversions we have to compare values because
                // fullprecisionvalue and newly set value will always differ themselves
                if (!string.Equals(value, fullPrecisionValue))
                {
                    InternalSetValue(value);
                    RaisePropertyChanged(nameof(Value));
                    // Writes the full-precision text, not the rounded display text, and does so
                    // after the change notification.
                    Parameter.SetParameterValue(fullPrecisionValue);
                }
            }
        }

        private void SetRange()
        {
            // Strings get only a maximum length. A digit count of zero or less gives TextLength 0,
            // which becomes the string popup's MaxLength.
            if (Parameter is Parameter<string> vParam)
            {
                if (vParam.FormatInfo.Digits <= 0)
                {
                    TextLength = 0;
                }
                else
                {
                    TextLength = vParam.FormatInfo.Digits;
                }
            }
            else if (Parameter is Parameter<int> iParam)
            {
                // Each side is reset to the full type range first, so a bound missing on refresh
                // does not keep an old value. GetMinRange and GetMaxRange replace a side only when
                // they report a bound.
                MinRange = int.MinValue;
                MaxRange = int.MaxValue;
                if (iParam.GetMinRange(out int localMin))
                {
                    MinRange = localMin;
                }
                if (iParam.GetMaxRange(out int localMax))
                {
                    MaxRange = localMax;
                }
            }
            else if(Parameter is Parameter<uint> uParam)
            {
                // uint bounds are stored as doubles, where 0 to 4294967295 fit exactly.
                MinRange = uint.MinValue;
                MaxRange = uint.MaxValue;
                if (uParam.GetMinRange(out uint localMin))
                {
                    MinRange = localMin;
                }
                if (uParam.GetMaxRange(out uint localMax))
                {
                    MaxRange = localMax;
                }
            }
            else if (Parameter is Parameter<double> dParam)
            {
                MinRange = double.MinValue;
                MaxRange = double.MaxValue;
                if (dParam.GetMinRange(out double localMin))
                {
                    MinRange = localMin;
                }
                if (dParam.GetMaxRange(out double localMax))
                {
                    MaxRange = localMax;
                }
            }
        }

        private void InternalSetValue(string value)
        {
            // Null or whitespace-only strings become empty; other strings lose only leading and
            // trailing spaces and null characters.
            if (Parameter is Parameter<string>)
            {
                // remove whitespaces for string values 
                if (string.IsNullOrWhiteSpace(value))
                {
                    fullPrecisionValue = string.Empty;
                }
                else
                {
                    fullPrecisionValue = value.Trim(' ', '\0');
                }
            }
            else
            {
                fullPrecisionValue = value;
            }

            if (Parameter is Parameter<double>)
            {
                // Throws if the text is not a number in invariant format. With DisplayPrecision 2,
                // "3.14159" is parsed and passed to DisplayConversions with precision 2 for the
                // shown text.
                var doubleValue = double.Parse(fullPrecisionValue, CultureInfo.InvariantCulture);

                displayedValue = DisplayConversions.ToString(doubleValue, DisplayPrecision);
            }
            else
            {
                displayedValue = fullPrecisionValue;
            }
        }

        protected override void ItemRefreshed()
        {
            base.ItemRefreshed();
            // Runs after the base refresh. Unit, ranges and value are re-read from the parameter,
            // and the Value change is raised last.
            RaisePropertyChanged("Unit");
            SetRange();
            InternalSetValue(Parameter is Parameter<double> ? Parameter.ConvertedValue : Parameter.FormattedValue);
            RaisePropertyChanged("Value");
        }

        private async Task<string> EditIntegerParameter(string value)
        {
            // Throws on text that is not an integer. The popup upper bound is limited to
            // int.MaxValue.
            long intValue = long.Parse(value, CultureInfo.InvariantCulture);

            var inputViewModel = new IntegerInputPopupViewModel(value)
            {
                PositiveButtonText = localization.Texts.action_positive_ok.Value,
                NegativeButtonText = localization.Texts.action_cancel.Value,
                DialogTitle = string.Format(localization.Texts.EditX.Value, Text),
                MaxValue = (int)Math.Min(MaxRange, int.MaxValue),
                MinValue = (int)MinRange
            };

            var result = await DependencyService.Resolve<IPopupService>().ShowInputPopup(inputViewModel);

            if (result == PopupResult.Ok)
            {
                // Compares the popup number with the parsed original. Confirming an unchanged
                // number returns the original text, so the Value setter does not write.
                if (inputViewModel.NumberValue != intValue)
                {
                    return inputViewModel.NumberValue.ToString(CultureInfo.InvariantCulture);
                }
            }

            return value;
        }

        private async Task<string> EditFloatParameter(string value)
        {
            // The parsed number seeds the popup and is the baseline for detecting a change;
            // MaxRange and MinRange bound the input.
            double doubleValue = double.Parse(value, CultureInfo.InvariantCulture);

            var inputViewModel = new FloatInputPopupViewModel(doubleValue)
            {
                PositiveButtonText = localization.Texts.action_positive_ok.Value,
                NegativeButtonText = localization.Texts.action_cancel.Value,
                DialogTitle = string.Format(localization.Texts.EditX.Value, Text),
                MaxValue = MaxRange,
                MinValue = MinRange
            };

            var result = await DependencyService.Resolve<IPopupService>().ShowInputPopup(inputViewModel);

            if (result == PopupResult.Ok)
            {
                // Uses exact comparison, so any different number is returned as invariant text,
                // for example 2.5 becomes "2.5".
                if (inputViewModel.NumberValue != doubleValue)
                {
                    return inputViewModel.NumberValue.ToString(CultureInfo.InvariantCulture);
                }
            }

            return value;
        }

        private async Task<string> EditIpFormatParameter(string value)
        {
            // IP parameters use their own popup, with no range or length limits, and the edited
            // address is read from VIp.Value.
            var inputViewModel = new IpInputPopupViewModel(value)
            {
                PositiveButtonText = localization.Texts.action_positive_ok.Value,
                NegativeButtonText = localization.Texts.action_cancel.Value,
                DialogTitle = string.Format(localization.Texts.EditX.Value, Text)
            };

            var result = await DependencyService.Resolve<IPopupService>().ShowIpPopup(inputViewModel);

            if (result == PopupResult.Ok)
            {
                if (inputViewModel.VIp.Value != value)
                {
                    return inputViewModel.VIp.Value;
                }
            }

            return value;
        }

        private async Task<string> EditStringFormatParameter(string value)
        {
            // MaxLength comes from TextLength, which SetRange takes from the format's digit count,
            // or 0.
            var inputViewModel = new StringInputPopupViewModel(value)
            {
                PositiveButtonText = localization.Texts.action_positive_ok.Value,
                NegativeButtonText = localization.Texts.action_cancel.Value,
                DialogTitle = string.Format(localization.Texts.EditX.Value, Text),
                MinLength = 0,
                MaxLength = TextLength
            };

            var result = await DependencyService.Resolve<IPopupService>().ShowInputPopup(inputViewModel);

            if (result == PopupResult.Ok)
            {
                // Returning the original text when nothing changed keeps the Value setter from
                // writing back.
                if (inputViewModel.Value != value)
                {
                    return inputViewModel.Value;
                }
            }

            return value;
        }
    }
}
