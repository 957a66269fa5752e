/*
 * A floating-point input parameter whose display text uses the app's decimal setting. It falls
 * back to 2 decimals when that setting yields null, for instance when there is no settings
 * service.
 */
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using Microsoft.Extensions.DependencyInjection;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters
{
    public class FloatParameterViewModel : HMI.Controls.Mobile.Parameters.ParameterViewModel<double>, HMI.Controls.Mobile.Parameters.IInputValueParameter
    {
        public FloatParameterViewModel()
        {
        }

        public FloatParameterViewModel(string name, double value, string unit, bool isReadOnly)
            : base(name, value, unit, isReadOnly)
        {

        }

        public override string DisplayValue => DisplayConversions.ToString(Value, SettingsService?.FloatingPointDecimals ?? 2);

        /// <summary>
        /// Bounds are inclusive and a null bound leaves that side open. With Min 0 and Max 10, a
        /// value of 10 is accepted and 10.5 is rejected.
        /// </summary>
        public override bool IsValueInRange => (MinValue == null || Value >= MinValue) && (MaxValue == null || Value <= MaxValue);
    }
}
