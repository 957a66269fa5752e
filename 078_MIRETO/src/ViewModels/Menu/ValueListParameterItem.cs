/*
 * Shows a parameter whose value is one of a fixed list of keyed entries. The displayed Value holds
 * the parameter's formatted value and is reloaded on refresh. Running SelectValue builds a
 * single-selection picker from the parameter's value list. It preselects the current value unless
 * the parameter state is invalid, then shows the picker through the popup service. On OK, it
 * writes the chosen key back as text and reloads the formatted value.
 */
using DeviceModel.GenericDeviceModel;
using DeviceModel.MenuModel;
using DeviceModel.ParameterModel.ScalarParameter;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Controls.Xamarin.Services;
using MIRETO.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using DeviceModel.LocalizationModel;
using HMI.Controls.Xamarin.Controls.Checkbox;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Menu
{
    public class ValueListParameterItem<T> : BaseParameterItem
    {
        private AsyncCommand selectValueCommand;
        private string value = "";

        public ValueListParameterItem(MenuEndpoint menuEndpoint, LocalizationService localization, ILogger logger) 
            : base(menuEndpoint, localization, logger)
        {
            IsValueList = true;
            value = Parameter.FormattedValue;
        }

        /// <summary>
        /// Drops entries that fall outside the parameter's range; with no range every entry is
        /// kept, and with no value list the picker is empty. Each entry shows its short English
        /// text. For example, keys 0, 1 and 2 with a range accepting only 1 and 2 give a two-item
        /// picker.
        /// </summary>
        private static PickerViewModel<PickerViewModelItem<T>> BuildPickerViewModel(Parameter<T> parameter, LocalizationService localization)
        {
            var items = new List<PickerViewModelItem<T>>();

            if (parameter.FormatInfo.ValueList != null)
            {
                foreach (var keyValuePair in parameter.FormatInfo.ValueList)
                {
                    if (parameter.Range == null || parameter.Range.IsInRange(keyValuePair.Key))
                    {
                        var pickerItem = new PickerViewModelItem<T>()
                        {
                            Key = keyValuePair.Key,
                            Text = keyValuePair.Value.GetText(TextType.Short, langId: "en")
                        };

                        items.Add(pickerItem);
                    }
                }
            }

            return new PickerViewModel<PickerViewModelItem<T>>(items)
            {
                DialogTitle = localization.Texts.setup_picker_title.Value,
                CloseOnSelection = true,
                IsMultiSelect = false
            };
        }

        public string Value
        {
            get => value;
            set => SetProperty(ref this.value, value);
        }

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public IAsyncCommand SelectValue => selectValueCommand ??= new AsyncCommand(ExecuteSelectValue);

        private async Task ExecuteSelectValue()
        {
            // Only a Parameter of the item's own type argument can supply typed keys. Any other
            // parameter type is logged, and no picker opens.
            if (!(Parameter is Parameter<T> parameter))
            {
                logger.Error($"Could not build value list for parameter type {Parameter.GetType()}");
                return;
            }

            var pickerViewModel = BuildPickerViewModel(parameter, localization);

            if (Parameter.ItemState != ItemState.Invalid)
            {
                // Keys are matched to the current value with Equals. If no key matches, the
                // failure is logged, but the picker still opens.
                pickerViewModel.SelectItem(pickerViewModel.Items.FirstOrDefault(vmi => vmi.Key.Equals(parameter.Value)));

                if (pickerViewModel.SelectedItem == null)
                {
                    logger.Error($"SetupItem {Text} - Failed to select value list item with key {parameter.Value}");
                }
            }

            var res = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(pickerViewModel);

            if (res.Result == PopupResult.Ok)
            {
                var selectedItem = res.Data.SelectedItem;
                // The key is passed as its ToString text, so the parameter has to accept that text
                // form.
                Parameter.SetParameterValue(selectedItem.Key.ToString());
                Value = Parameter.FormattedValue;
            }
        }

        /// <summary>
        /// Re-reads the formatted value after the base refresh, so the shown text follows the
        /// parameter.
        /// </summary>
        protected override void ItemRefreshed()
        {
            base.ItemRefreshed();

            Value = Parameter.FormattedValue;
        }
    }
}
