/*
 * Provides the sort choices for the device list picker and the matching ordering for each choice.
 * AvailableItems holds the name and signal-strength options, with labels taken from
 * LocalizationService when the type is first initialized; that service must already be registered
 * by then, and the labels are not refreshed afterwards. GetSortFunc turns a SortBy value into a
 * function over device items. Name order is ascending by ProductName, signal order is strongest
 * first, and Unsorted or any other value returns the sequence unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using MIRETO.Services;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Devices
{
    internal class SortOptionViewModelItem : PickerViewModelItem<SortBy>
    {
        public static readonly SortOptionViewModelItem[] AvailableItems = new[]
        {
            new SortOptionViewModelItem
            {
                Key = SortBy.Name,
                Text = DependencyService.Resolve<LocalizationService>().Texts.sort_popup_option_name.Value
            },
            new SortOptionViewModelItem
            {
                Key = SortBy.SignalStrength,
                Text = DependencyService.Resolve<LocalizationService>().Texts.sort_popup_option_signal.Value
            }
        };


        public static Func<IEnumerable<DeviceViewModelItem>, IEnumerable<DeviceViewModelItem>> GetSortFunc(SortBy sortMethod)
        {
            switch (sortMethod)
            {
                case SortBy.Name:
                    // A null sequence makes OrderBy throw; unlike the signal case, this branch has
                    // no null guard.
                    return (items) => items.OrderBy(item => item.Device.ProductName);
                case SortBy.SignalStrength:
                    // Sorting by descending signal strength puts strengths -40, -70, -55 in the
                    // order -40, -55, -70. A null sequence returns null through the ?. operator.
                    return items => items?.OrderByDescending(item => item.Device.SignalStrength);
                case SortBy.Unsorted:
                default:
                    return items => items;
            }
        }
    }
}
