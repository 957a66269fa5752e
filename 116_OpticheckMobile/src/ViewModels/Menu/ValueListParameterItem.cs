using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Services;
using DeviceModel.MenuModel;
using DeviceModel.ParameterModel.ScalarParameter;
using LogLibrary;
using Microsoft.Maui.Controls;
using HMI.Core;
using System.Collections.Generic;
using OpticheckMobile.Services;

namespace OpticheckMobile.ViewModels.Menu
{
    /// <summary>
    /// View model for a parameter whose value is picked from a fixed list; T must match the
    /// parameter's value type or selection is refused.
    /// </summary>
    public class ValueListParameterItem<T> : BaseParameterItem
    {
        private string value = "";
        private IAsyncRelayCommand selectValueCommand;

        public ValueListParameterItem(MenuEndpoint menuEndpoint, LocalizationService localization, ILogger logger) : base(menuEndpoint, localization, logger)
        {
            IsValueList = true;
            value = Parameter.FormattedValue;
        }

        public string Value
        {
            get { return value; }
            set { SetProperty(ref this.value, value); }
        }

        public IAsyncRelayCommand SelectValue => selectValueCommand ?? (selectValueCommand = new AsyncRelayCommand(ExecuteSelectValue));

        private async Task ExecuteSelectValue()
        {
            // Only a Parameter<T> can supply typed keys to match against the list, so any other
            // type is logged and the edit is abandoned.
            if (Parameter is not Parameter<T> parameter)
            {
                logger.Error($"Could not build value list for parameter type {Parameter.GetType()}");
                return;
            }

            // The user must confirm the edit before any picker is built or shown.
            if (!await ConfirmEditValue())
            {
                return;
            }

            var pickerViewModel = BuildPickerViewModel(parameter, localization);

            // Do not select an item if an invalid state. For a list, this will populate the UI with the first 
            // value in the list which is incorrect as the invalid state has to be indicated on the UI
            if (Parameter.ItemState != DeviceModel.GenericDeviceModel.ItemState.Invalid)
            {
                // There is a bug in the Builder Pattern where trying to select the item by index fails if the index is 
                // equal to the count of items in the list. So we are manually finding the match and selecting it. 
                pickerViewModel.SelectItem(pickerViewModel.Items.FirstOrDefault(vmi => vmi.Key.Equals(parameter.Value)));

                // Null here means the current value is absent from the list, for example because
                // the range filter removed it; the picker still opens with nothing selected.
                if (pickerViewModel.SelectedItem is null)
                {
                    logger.Error($"SetupItem {Text} - Failed to select value list item with key {parameter.Value}");
                }
            }

            var popupResult = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(pickerViewModel);
            if (popupResult.Result == PopupResult.Yes)
            {
                var item = popupResult.Data.SelectedItem;

                // The key is written back as text, so T's ToString output must be parseable by
                // SetParameterValue.
                Parameter.SetParameterValue(item.Key.ToString());

                // The display is reread from the parameter rather than taken from the picker text,
                // so it shows what the parameter actually accepted.
                Value = Parameter.FormattedValue;
            }
        }

        /// <summary>
        /// Builds a single-select picker from the format's value list; an absent list yields an
        /// empty picker.
        /// </summary>
        private static PickerViewModel<PickerViewModelItem<T>> BuildPickerViewModel(Parameter<T> parameter, LocalizationService localization)
        {
            // We have to build up the list here so that we can determine the initial position of the selected indicator.
            var items = new List<PickerViewModelItem<T>>();
            if (parameter.FormatInfo.ValueList is not null)
            {

                // A null Range admits every list entry; otherwise entries outside the range are
                // dropped.
                foreach (var item in parameter.FormatInfo.ValueList)
                {
                    // Render only values which are in valid range
                    if (parameter.Range is null || parameter.Range.IsInRange(item.Key))
                    {
                        var viewModelItem = new PickerViewModelItem<T>
                        {
                            Key = item.Key,
                            Text = item.Value.GetText()
                        };

                        items.Add(viewModelItem);
                    }
                }
            }

            var pickerViewModel = new PickerViewModel<PickerViewModelItem<T>>(items)
            {
                DialogTitle = localization.Texts.setup_picker_title.Value,
                CloseOnSelection = true,
                IsMultiSelect = false,
                CancelButtonText = localization.Texts.action_cancel.Value
            };
            return pickerViewModel;
        }

        protected override void ItemRefreshed()
        {
            base.ItemRefreshed();

            Value = Parameter.FormattedValue;

            // HasFlag is used here, whereas the picker path compares for equality, so a combined
            // state containing Invalid is logged here but still preselects an item there.
            if (Parameter.ItemState.HasFlag(DeviceModel.GenericDeviceModel.ItemState.Invalid))
            {
                logger.Error($"Parameter {Parameter.Id}, invalid item state");
            }
        }
    }
}
