/*
 * Turns an editable parameter view model into the matching input popup item so that a popup can
 * edit it. The public extension method picks a creator by the parameter's runtime type. Each
 * creator resolves its item from the MAUI DependencyService, copies the current value in as the
 * initial value, builds a placeholder from the label, and fills in the bounds that item type
 * supports.
 */
using System;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Parameters.Extensions
{
    internal static class ParameterExtensions
    {
        public static IInputPopupViewModelItem AsInputPopupViewModelItem(this IInputValueParameter parameter)
        {
            // The first matching arm wins. Any other implementation, and also null, falls through
            // to the discard arm and throws an InvalidCastException whose message is just the text
            // "parameter".
            return parameter switch
            {
                IntegerParameterViewModel integerParameter =>
                    CreateIntegerInputPopupViewModelItem(integerParameter),
                UIntegerParameterViewModel uintegerParameterViewModel =>
                    CreateUIntegerInputPopupViewModelItem(uintegerParameterViewModel),
                FloatParameterViewModel floatParameterViewModel =>
                    CreateFloatInputPopupViewModelItem(floatParameterViewModel),
                StringParameterViewModel stringParameterViewModel =>
                    CreateStringInputPopupViewModelItem(stringParameterViewModel),
                IpParameterViewModel ipParameterViewModel => CreateIpInputPopupViewModelItem(ipParameterViewModel),
                DateTimeParameterViewModel dateTimeParameterViewModel =>
                    CreateDateTimeInputPopupViewModelItem(dateTimeParameterViewModel),
                _ => throw new InvalidCastException(nameof(parameter))
            };
        }

        private static IntegerInputPopupViewModelItem CreateIntegerInputPopupViewModelItem(IntegerParameterViewModel param)
        {
            IntegerInputPopupViewModelItem item  = DependencyService.Resolve<IntegerInputPopupViewModelItem>();
            item.InitialValue = param.Value;
            // For example, label "Speed" with unit "rpm" gives "Speed (rpm)". With a null or empty
            // unit the result is "Speed" followed by a single space.
            item.Placeholder = param.Label + " " + (string.IsNullOrEmpty(param.Unit) ? string.Empty : "(" + param.Unit + ")");
            // A lower bound below int.MinValue is clamped up to int.MinValue, and an upper bound
            // above int.MaxValue is clamped down to int.MaxValue. A null bound matches neither
            // relational pattern, so the cast leaves it null.
            item.MinValue =  param.MinValue is < int.MinValue ? int.MinValue : (int?)param.MinValue;
            item.MaxValue = param.MaxValue is > int.MaxValue ? int.MaxValue : (int?)param.MaxValue;

            return item;
        }

        private static UIntegerInputPopupViewModelItem CreateUIntegerInputPopupViewModelItem(UIntegerParameterViewModel param)
        {
            UIntegerInputPopupViewModelItem item  = DependencyService.Resolve<UIntegerInputPopupViewModelItem>();
            item.InitialValue = param.Value;
            item.Placeholder = param.Label + " " + (string.IsNullOrEmpty(param.Unit) ? string.Empty : "(" + param.Unit + ")");
            // uint.MinValue is 0, so a negative lower bound such as -5 becomes 0. An upper bound
            // above uint.MaxValue is clamped to uint.MaxValue.
            item.MinValue =  param.MinValue is < uint.MinValue ? uint.MinValue : (uint?)param.MinValue;
            item.MaxValue = param.MaxValue is > uint.MaxValue ? uint.MaxValue : (uint?)param.MaxValue;
            
            return item;
        }

        private static FloatInputPopupViewModelItem CreateFloatInputPopupViewModelItem(FloatParameterViewModel param)
        {
            FloatInputPopupViewModelItem item  = DependencyService.Resolve<FloatInputPopupViewModelItem>();
            item.InitialValue = param.Value;
            item.Placeholder = param.Label + " " + (string.IsNullOrEmpty(param.Unit) ? string.Empty : "(" + param.Unit + ")");
            // Float bounds are cast straight to double? with no clamping, so null stays null.
            item.MinValue =  (double?)param.MinValue;
            item.MaxValue = (double?)param.MaxValue;
            
            return item;
        }
        
        private static StringInputPopupViewModelItem CreateStringInputPopupViewModelItem(StringParameterViewModel param)
        {
            StringInputPopupViewModelItem item  = DependencyService.Resolve<StringInputPopupViewModelItem>();
            item.InitialValue = param.Value;
            // Text parameters show only the label and no unit. Their MinValue and MaxValue become
            // the minimum and maximum text length, clamped to the int range in the same way as
            // integer bounds.
            item.Placeholder = param.Label;
            item.MinLength =  param.MinValue is < int.MinValue ? int.MinValue : (int?)param.MinValue;
            item.MaxLength = param.MaxValue is > int.MaxValue ? int.MaxValue : (int?)param.MaxValue;
            
            return item;
        }

        
        private static IpInputPopupViewModelItem CreateIpInputPopupViewModelItem(IpParameterViewModel param)
        {
            IpInputPopupViewModelItem item  = DependencyService.Resolve<IpInputPopupViewModelItem>();
            item.InitialValue = param.Value;
            // IP and date-time items get only the value and label. They have no bounds and no
            // unit.
            item.Placeholder = param.Label;
            
            return item;
        }
        
        private static DateTimeInputPopupViewModelItem CreateDateTimeInputPopupViewModelItem(DateTimeParameterViewModel param)
        {
            DateTimeInputPopupViewModelItem item = DependencyService.Resolve<DateTimeInputPopupViewModelItem>();
            item.InitialValue = param.Value;
            item.Placeholder = param.Label;
            
            return item;
        }
    }
}
