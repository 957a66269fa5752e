/*
 * Presents one numeric, string, IP address or date/time device parameter in a menu and lets the
 * user edit it through a typed editor popup. The value is held twice: a full-precision string that
 * is compared against and written back to the parameter, and a display string that for doubles is
 * cut to the configured decimal count. EditValueCommand calls a type-specific Edit method that
 * builds an editor view model with the limits computed by SetRange. It then assigns the result to
 * Value, which writes to the parameter only when the text differs. ItemRefreshed re-reads the
 * limits and the value from the parameter without writing back.
 */
using CommunityToolkit.Mvvm.Input;
using DeviceModel.MenuModel;
using DeviceModel.ParameterModel.ScalarParameter;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Parameters;

using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;

using LogLibrary;
using Microsoft.Maui.Controls;

using System;
using System.Globalization;

using System.Windows.Input;
using OpticheckMobile.Services;

namespace OpticheckMobile.ViewModels.Menu
{
    public class ValueParameterItem : BaseParameterItem
    {
        private readonly ParameterViewModelFactory parameterFactory;
        private readonly ParameterEditor parameterEditor;

        /// <summary>
        /// These defaults cover the full double range until SetRange narrows them for the
        /// parameter's type.
        /// </summary>
        private double minRange = double.MinValue;
        private double maxRange = double.MaxValue;
        private int minTextLength = 0;
        private int maxTextLength = int.MaxValue;

        /// <summary>
        /// Holds the unrounded text that is sent to Parameter.SetParameterValue; for doubles it
        /// must parse with the invariant culture.
        /// </summary>
        private string fullPrecisionValue;
        /// <summary>
        /// Holds the text returned by the Value getter; it equals fullPrecisionValue for every type
        /// except doubles.
        /// </summary>
        private string displayedValue;

        /// <summary>
        /// Resolved once when the item is created, unlike DisplayPrecision, which is resolved on
        /// every read.
        /// </summary>
        public int InputPrecision { get; } = DependencyService.Resolve<IAppSettingsService>().MaxDigits;

        public ValueParameterItem(MenuEndpoint menuEndpoint, LocalizationService localization, ILogger logger) : base(menuEndpoint, localization, logger)
        {
            parameterFactory = DependencyService.Resolve<ParameterViewModelFactory>();
            parameterEditor = DependencyService.Resolve<ParameterEditor>();

            // Doubles start from ConvertedValue, which InternalSetValue parses as an invariant
            // number; all other types use FormattedValue as it is.
            InternalSetValue(Parameter is Parameter<double> ? Parameter.ConvertedValue : Parameter.FormattedValue);

            SetRange();
        }

        /// <summary>
        /// Null when the parameter has no unit.
        /// </summary>
        public string Unit => Parameter.Unit?.CurrentUnitInfo.UnitText;

        public double MinRange
        {
            get => minRange;
            private set => SetProperty(ref minRange, value);
        }
        public double MaxRange
        {
            get => maxRange;
            private set => SetProperty(ref maxRange, value);
        }
        public int MinTextLength
        {
            get => minTextLength;
            private set => SetProperty(ref minTextLength, value);
        }
        public int MaxTextLength
        {
            get => maxTextLength;
            private set => SetProperty(ref maxTextLength, value);
        }

        public ICommand EditValueCommand
        {
            get
            {
                // A new Command is built each time this property is read.
                return new Command(async () =>
                {
                    // A locked item only starts the unlock flow, and the user must run the command
                    // again to edit, so IsLocked is false whenever the editor methods are reached
                    // from here.
                    if (IsLocked)
                    {
                        UnlockCommand.Execute(null);
                        return;
                    }

                    if (!IsEditable)
                        return;

                    // Each editor returns either the edited text or the unchanged
                    // fullPrecisionValue. The unchanged case does nothing, because the Value
                    // setter ignores a value equal to fullPrecisionValue. Parameters of any
                    // generic type not matched below are left untouched.
                    if (Parameter is Parameter<int>)
                    {
                        Value = await EditIntegerParameter(fullPrecisionValue);
                    }
                    else if (Parameter is Parameter<uint>)
                    {
                        Value = await EditUIntegerParameter(fullPrecisionValue);
                    }
                    else if (Parameter is Parameter<double>)
                    {
                        Value = await EditFloatParameter(fullPrecisionValue);
                    }
                    else if (Parameter is Parameter<string> parameter)
                    {
                        if(Parameter.GenericFormatInfo.FormatType == FormatType.IpAddress)
                        {
                            Value = await EditIpFormatParameter(fullPrecisionValue);
                        }
                        else
                        {
                            Value = await EditStringFormatParameter(fullPrecisionValue);
                        }
                    }
                    else if(Parameter is Parameter<DateTime> dateTimeParameter)
                    {
                        Value = await EditDateTimeFormatParameter(fullPrecisionValue);
                    }
                });
            }
        }

        public int DisplayPrecision => DependencyService.Resolve<IAppSettingsService>().FloatingPointDecimals;
                

        public ICommand ValidationComplete
        {
            get
            {
                // Formats with the invariant culture so the text round-trips through the invariant
                // double.Parse in InternalSetValue; for example, 2.5 becomes "2.5" even where the
                // current culture writes a comma.
                return new Command<double>((double validatedValue) =>
                {
                    Value = validatedValue.ToString(CultureInfo.InvariantCulture);
                });
            }
        }

        /// <summary>
        /// Reports the view model value. Do not call this property from the Business app model, because it returns the
        /// formatted string value which is the decimal-truncated string.
        /// </summary>
        public string Value
        {
            // Shows "..." while no value text is available, such as for an empty string parameter.
            get => string.IsNullOrWhiteSpace(displayedValue) ? "..." : displayedValue;
            set
            {
                // Compares with the full-precision text rather than the displayed text, so
                // entering the same unrounded value again does not write to the parameter.
                if (value != fullPrecisionValue)
                {
                    InternalSetValue(value);
                    RaisePropertyChanged(nameof(Value));
                    // Writes the processed value, so a string parameter receives the trimmed text
                    // rather than the text that was assigned.
                    Parameter.SetParameterValue(fullPrecisionValue);
                }
            }
        }

        /// <summary>
        /// Recomputes every limit from scratch on each call, so values from an earlier refresh are
        /// replaced. For numeric types the limits start at the full type range, then take the
        /// parameter's own range, and fall back to the property repository metadata only when the
        /// parameter reports none.
        /// </summary>
        private void SetRange()
        {
            if (Parameter is Parameter<string> tParameter)
            {
                MinTextLength = 0;
                // MaxTextLength stays 0 unless FormatInfo.Digits is positive, and MinTextLength
                // stays 0 unless the metadata provides a minimum.
                MaxTextLength = 0;

                if (propertyRepository.TryGetProperty(Parameter.Id, MetaPropertyType.MinimumTextLength, out int minTextLengthNullable))
                {
                    MinTextLength = minTextLengthNullable;
                }
                if (tParameter.FormatInfo.Digits > 0)
                {
                    MaxTextLength = tParameter.FormatInfo.Digits;
                }

                if (tParameter.GetMinRange(out string minRange))
                {
                    // Only the first character of each range string is used, stored as its numeric
                    // character code; for example, "A" gives 65.
                    MinRange = minRange[0];
                }
                if (tParameter.GetMaxRange(out string maxRange))
                {
                    MaxRange = maxRange[0];
                }
            }
            else if (Parameter is Parameter<int> iParameter)
            {
                MinRange = int.MinValue;
                MaxRange = int.MaxValue;
                if (iParameter.GetMinRange(out int minRange))
                {
                    MinRange = minRange;
                }
                else if (propertyRepository.TryGetProperty(Parameter.Id, MetaPropertyType.MinRange, out int minRangeNullable))
                {
                    MinRange = minRangeNullable;
                }

                if (iParameter.GetMaxRange(out int maxRange))
                {
                    MaxRange = maxRange;
                }
                else if (propertyRepository.TryGetProperty(Parameter.Id, MetaPropertyType.MaxRange, out int maxRangeNullable))
                {
                    MaxRange = maxRangeNullable;
                }
            }
            else if (Parameter is Parameter<uint> uParameter)
            {
                // The uint bounds become 0 and 4294967295 as doubles, and these are the limits the
                // unsigned editor receives unless narrowed below.
                MinRange = uint.MinValue;
                MaxRange = uint.MaxValue;
                if (uParameter.GetMinRange(out uint minRange))
                {
                    MinRange = minRange;
                }
                else if (propertyRepository.TryGetProperty(Parameter.Id, MetaPropertyType.MinRange, out uint minRangeNullable))
                {
                    MinRange = minRangeNullable;
                }

                if (uParameter.GetMaxRange(out uint maxRange))
                {
                    MaxRange = maxRange;
                }
                else if (propertyRepository.TryGetProperty(Parameter.Id, MetaPropertyType.MaxRange, out uint maxRangeNullable))
                {
                    MaxRange = maxRangeNullable;
                }
            }
            else if (Parameter is Parameter<double> dParameter)
            {
                MinRange = double.MinValue;
                MaxRange = double.MaxValue;
                if (dParameter.GetMinRange(out double minRange))
                {
                    MinRange = minRange;
                }
                else if (propertyRepository.TryGetProperty(Parameter.Id, MetaPropertyType.MinRange, out double minRangeNullable))
                {
                    MinRange = minRangeNullable;
                }

                if (dParameter.GetMaxRange(out double maxRange))
                {
                    MaxRange = maxRange;
                }
                else if (propertyRepository.TryGetProperty(Parameter.Id, MetaPropertyType.MaxRange, out double maxRangeNullable))
                {
                    MaxRange = maxRangeNullable;
                }
            }
        }

        /// <summary>
        /// Normalizes a raw value into fullPrecisionValue and derives displayedValue from it. It
        /// raises no change notification and does not write to the parameter, so callers do those
        /// steps where needed.
        /// </summary>
        private void InternalSetValue(string value)
        {
            // Trim whitespace from the beginning and end of strings
            if (Parameter is Parameter<string>)
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    fullPrecisionValue = string.Empty;
                }
                else
                {
                    // Removes spaces and NUL characters only at the two ends, so padding is
                    // dropped while inner spaces are kept; null or whitespace-only input becomes
                    // an empty string.
                    fullPrecisionValue = value.Trim([' ', '\0']);
                }
            }
            else
            {
                fullPrecisionValue = value;
            }

            // Only floating point values need their displayed precision modified
            if (Parameter is Parameter<double>)
            {
                // The text must be an invariant-culture number, or double.Parse throws a
                // FormatException.
                var doubleValue = double.Parse(fullPrecisionValue, CultureInfo.InvariantCulture);
                // Format value string for view display (decimal place truncation)
                displayedValue = HMI.Runtime.DeviceModel.Utils.DisplayConversions.ToString(doubleValue, DisplayPrecision);
            }
            else
            {
                displayedValue = fullPrecisionValue;
            }
        }

        /// <summary>
        /// Refreshes from the device side in an order that lets the unit and limits update before
        /// the value is re-read. The value is set through InternalSetValue rather than the Value
        /// setter, so nothing is written back to the parameter.
        /// </summary>
        protected override void ItemRefreshed()
        {
            base.ItemRefreshed();

            RaisePropertyChanged(nameof(Unit));

            SetRange();

            InternalSetValue(Parameter is Parameter<double> ? Parameter.ConvertedValue : Parameter.FormattedValue);

            RaisePropertyChanged(nameof(Value));
        }


        private async System.Threading.Tasks.Task<string> EditIntegerParameter(string value)
        {
            // The full-precision text must be a valid invariant int; the limits are passed on as
            // the double values of MinRange and MaxRange.
            var parameterValue = int.Parse(value, CultureInfo.InvariantCulture);

            var intParameter = parameterFactory.CreateIntParameter(Text,
                parameterValue,
                Parameter.Unit?.CurrentUnitInfo.UnitText,
                minRange: MinRange,
                maxRange: MaxRange,
                isReadOnly: IsLocked);

            // When EditParameter returns false, the original text is returned, and the Value
            // setter then ignores it.
            return await parameterEditor.EditParameter(intParameter) ? intParameter.DisplayValue : value;
        }

        private async System.Threading.Tasks.Task<string> EditUIntegerParameter(string value)
        {
            var parameterValue = uint.Parse(value, CultureInfo.InvariantCulture);

            var uintParameter = parameterFactory.CreateUIntParameter(Text,
                parameterValue, 
                Parameter.Unit?.CurrentUnitInfo.UnitText,
                minRange: MinRange,
                maxRange: MaxRange,
                isReadOnly: IsLocked);

            return await parameterEditor.EditParameter(uintParameter) ? uintParameter.DisplayValue : value;
        }

        private async System.Threading.Tasks.Task<string> EditFloatParameter(string value)
        {
            var floatValue = double.Parse(value, CultureInfo.InvariantCulture);
            
            var floatParameter = parameterFactory.CreateFloatParameter(Text,
                floatValue,
                Parameter.Unit?.CurrentUnitInfo.UnitText,
                minRange: MinRange,
                maxRange: MaxRange,
                isReadOnly: IsLocked);

            // The editor's display text goes through a culture conversion helper before it is
            // returned, because InternalSetValue parses the result with the invariant culture.
            return await parameterEditor.EditParameter(floatParameter) ? HMI.Core.StringToNumberConverterHelper.CurrentCultureNumberToInvariantNumber(floatParameter.DisplayValue) : value;
        }

        private async System.Threading.Tasks.Task<string> EditIpFormatParameter(string value)
        {
            // IP addresses get no range or length limits.
            var ipParameter = parameterFactory.CreateIpParameter(Text,
                value,
                Parameter.Unit?.CurrentUnitInfo.UnitText,
                isReadOnly: IsLocked);

            return await parameterEditor.EditParameter(ipParameter) ? ipParameter.DisplayValue : value;
        }

        private async System.Threading.Tasks.Task<string> EditStringFormatParameter(string value)
        {
            // String limits come from MinTextLength and MaxTextLength rather than from the numeric
            // range.
            var stringParameter = parameterFactory.CreateStringParameter(Text,
                value,
                Parameter.Unit?.CurrentUnitInfo.UnitText,
                minLength: MinTextLength,
                maxLength: MaxTextLength,
                isReadOnly: IsLocked);

            return await parameterEditor.EditParameter(stringParameter) ? stringParameter.DisplayValue : value;
        }

        private async System.Threading.Tasks.Task<string> EditDateTimeFormatParameter(string value)
        {
            // DateTime.Parse here uses the current culture, unlike the numeric parsers above,
            // which use the invariant culture.
            var dateTimeParameter = parameterFactory.CreateDateTimeParameter(Text,
                DateTime.Parse(value),
                Parameter.Unit?.CurrentUnitInfo.UnitText,
                isReadOnly: IsLocked);

            return await parameterEditor.EditParameter(dateTimeParameter) ? dateTimeParameter.DisplayValue : value;
        }
    }
}
