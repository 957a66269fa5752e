/*
 * Defines the two sort choices offered in a picker, each with a localized label, and maps a sort
 * choice to a function that reorders a sequence of device view models.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Core.Utils;
using Microsoft.Maui.Controls;
using NE107.Service.API;
using OpticheckMobile.Internationalization;
using OpticheckMobile.Services;

namespace OpticheckMobile.ViewModels.Devices;

internal class SortOptionViewModelItem : PickerViewModelItem<SortBy>
{
    /// <summary>
    /// Labels are read once, when the type is initialized, so the localization service must be
    /// registered before this type is first used.
    /// </summary>
    public static readonly SortOptionViewModelItem[] AvailableItems = new SortOptionViewModelItem[] {
            new SortOptionViewModelItem
            {
                Key = SortBy.Name,
                Text = DependencyService.Resolve<LocalizationService>().Texts.sort_popup_option_name.Value,
            },
            new SortOptionViewModelItem
            {
                Key = SortBy.SignalStrength,
                Text = DependencyService.Resolve<LocalizationService>().Texts.sort_popup_option_signal.Value,
            },
        };

    public static Func<IEnumerable<BasicDeviceViewModel>, IEnumerable<BasicDeviceViewModel>> GetSortFunc(SortBy sortMethod)
    {
        switch (sortMethod)
        {
            case SortBy.Name:
                return (items) => items.OrderBy(item => item.Name);

            case SortBy.SignalStrength:
                // Strongest signal comes first; a null sequence yields null here, while the name
                // case throws.
                return (items) => items?.OrderByDescending(item => item.SignalStrength);
            default:
                return (items) => items;
        }
    }
}
