// Written from its callers (found nowhere in the sources): the factory of parameter view models used by the app and the plug-ins.
using System;
using System.Collections.Generic;
using HMI.Runtime.Mobile.Services;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters
{
    /// <summary>
    /// Creates the parameter view model that fits each kind of value, with the app settings for its
    /// display. Two forms exist per kind: with a setter, which writes every new value back (and
    /// without one the parameter is read-only), and, for the menu, with a range and a lock flag.
    /// </summary>
    public class ParameterViewModelFactory
    {
        private readonly IAppSettingsService settingsService;

        public ParameterViewModelFactory(IAppSettingsService settingsService)
        {
            this.settingsService = settingsService ?? throw new ArgumentNullException(nameof(settingsService));
        }

        public IntegerParameterViewModel CreateIntParameter(string label, int value, string unit, Action<int> setter = null, double? min = null, double? max = null, bool isDynamic = false)
        {
            var parameter = new IntegerParameterViewModel(label, value, unit, false);
            Setup(parameter, setter, min, max, isDynamic);
            return parameter;
        }

        public IntegerParameterViewModel CreateIntParameter(string label, int value, string unit, double minRange, double maxRange, bool isReadOnly)
        {
            var parameter = new IntegerParameterViewModel(label, value, unit, isReadOnly);
            Setup(parameter, null, minRange, maxRange, false);
            return parameter;
        }

        public UIntegerParameterViewModel CreateUIntParameter(string label, uint value, string unit, double minRange, double maxRange, bool isReadOnly)
        {
            var parameter = new UIntegerParameterViewModel(label, value, unit, isReadOnly);
            Setup(parameter, null, minRange, maxRange, false);
            return parameter;
        }

        /// <summary>
        /// With setDefaultValues, bounds that give no range (min not below max) fall back to no
        /// limit; without it the bounds are taken as given.
        /// </summary>
        public FloatParameterViewModel CreateFloatParameter(string label, double value, string unit, Action<double> @event = null, double? min = null, double? max = null, bool isDynamic = false, bool setDefaultValues = true)
        {
            if (setDefaultValues && min.HasValue && max.HasValue && min >= max)
            {
                min = null;
                max = null;
            }

            var parameter = new FloatParameterViewModel(label, value, unit, false);
            Setup(parameter, @event, min, max, isDynamic);
            return parameter;
        }

        public FloatParameterViewModel CreateFloatParameter(string label, double value, string unit, double minRange, double maxRange, bool isReadOnly)
        {
            var parameter = new FloatParameterViewModel(label, value, unit, isReadOnly);
            Setup(parameter, null, minRange, maxRange, false);
            return parameter;
        }

        /// <summary>
        /// min and max are the allowed text length.
        /// </summary>
        public StringParameterViewModel CreateStringParameter(string label, string value, string unit = "", Action<string> setter = null, double? min = null, double? max = null, bool isDynamic = false)
        {
            var parameter = new StringParameterViewModel(label, value, unit, false);
            Setup(parameter, setter, min, max, isDynamic);
            return parameter;
        }

        public StringParameterViewModel CreateStringParameter(string label, string value, string unit, int minLength, int maxLength, bool isReadOnly)
        {
            var parameter = new StringParameterViewModel(label, value, unit, isReadOnly);
            Setup(parameter, null, minLength, maxLength, false);
            return parameter;
        }

        public IpParameterViewModel CreateIpParameter(string label, string value, string unit, bool isReadOnly)
        {
            var parameter = new IpParameterViewModel(label, value, unit, isReadOnly);
            Setup(parameter, null, null, null, false);
            return parameter;
        }

        public DateTimeParameterViewModel CreateDateTimeParameter(string label, DateTime value, string unit, bool isReadOnly)
        {
            var parameter = new DateTimeParameterViewModel(label, value, unit, isReadOnly);
            Setup(parameter, null, null, null, false);
            return parameter;
        }

        /// <summary>
        /// The options are the keys and texts to pick from; the value is the key of the chosen one.
        /// </summary>
        public SelectionParameterViewModel CreateSelectionParameter(string label, int value, IEnumerable<(int key, string value)> options, Action<int> setter = null, bool isDynamic = false)
        {
            var parameter = new SelectionParameterViewModel(label, value, options, false);
            Setup(parameter, setter, null, null, isDynamic);
            return parameter;
        }

        private void Setup<T>(HMI.Controls.Mobile.Parameters.ParameterViewModel<T> parameter, Action<T> setter, double? min, double? max, bool isDynamic)
        {
            parameter.SettingsService = settingsService;
            parameter.MinValue = min;
            parameter.MaxValue = max;
            parameter.IsDynamic = isDynamic;
            parameter.ValueSetter = setter;
        }
    }
}
