/*
 * Lets the user change parameter values through popups and writes accepted values back to the
 * parameters. Selection parameters go to a single-choice picker. Input-value parameters go to a
 * multi-input popup that is resolved from the IoC container. Each path copies a value back through
 * BoxedValue only when the popup returns Yes, and its task then yields true. Dialog and button
 * texts come from the injected text resources.
 */
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Parameters.Extensions;
using HMI.Controls.Mobile.Services;
using HMI.Core.IoCContainer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Parameters;

public class ParameterEditor
{
    private readonly IIoCContainer ioc;
    private readonly HMIControlsTextResources texts;
    private readonly IPopupService popupService;

    public ParameterEditor(IIoCContainer ioc, HMIControlsTextResources texts, IPopupService popupService)
    {
        this.ioc = ioc ?? throw new ArgumentNullException(nameof(ioc));
        this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
        this.popupService = popupService ?? throw new ArgumentNullException(nameof(popupService));
    }

    /// <summary>
    /// The selection check runs first, so a parameter that implements both interfaces opens the
    /// picker. Any other parameter type throws.
    /// </summary>
    public Task<bool> EditParameter(IParameterViewModel parameter)
    {
        if (parameter == null)
            throw new ArgumentNullException(nameof(parameter));

        if (parameter is ISelectionParameter selectionParameter)
            return EditSelectionParameter(selectionParameter);
        if (parameter is IInputValueParameter inputValueParameter)
            return EditInputValueParameter(inputValueParameter);

        throw new InvalidOperationException("Invalid parameter type");
    }

    /// <summary>
    /// Every parameter is checked before a popup opens, so one parameter of the wrong type throws
    /// and nothing is shown. The checked list then goes to the private overload that takes an
    /// IEnumerable.
    /// </summary>
    public Task<bool> EditInputValueParameters(string title, string description, params IParameterViewModel[] parameters)
    {
        List<IInputValueParameter> inputValueParameters = new List<IInputValueParameter>();
        foreach (var p in parameters)
        {
            if (p is IInputValueParameter inputValueParameter)
                inputValueParameters.Add(inputValueParameter);
            else throw new InvalidOperationException("Invalid parameter type");
        }
        return EditInputValueParameters(title, description, inputValueParameters);
    }

    private async Task<bool> EditSelectionParameter(ISelectionParameter parameter)
    {
        var selectionParameter = parameter as SelectionParameterViewModel;
        // Each selection is a key and text pair, and it is pre-checked when its key equals the
        // current Value. For example, with Value 2 and selections (1, "Low") and (2, "High"), only
        // "High" starts checked.
        var selections = selectionParameter.Selections.Select(selection => new IntPickerViewModelItem { Key = selection.key, Text = selection.value, IsChecked = selection.key == selectionParameter.Value }).ToArray();

        PickerViewModel<IntPickerViewModelItem> pickerPopup = new PickerViewModel<IntPickerViewModelItem>(selections)
        {
            DialogTitle = string.Format(texts.Texts.SelectValueForX.Value, parameter.Label),
            PositiveButtonText = texts.Texts.PopupOkButtonText.Value,
            CancelButtonText = texts.Texts.PopupCancelButtonText.Value,
            IsMultiSelect = false,
        };

        var result = await popupService.ShowPickerPopup(pickerPopup);
        if (result.Result == PopupResult.Yes)
            parameter.BoxedValue = pickerPopup.SelectedItem.Key;

        return result.Result == PopupResult.Yes;
    }

    private async Task<bool> EditInputValueParameter(IInputValueParameter parameter)
    {
        var multiInputPopup = ioc.Resolve<MultiInputPopupViewModel>();
        multiInputPopup.DialogTitle = string.Format(texts.Texts.EditParameterTitle.Value);
        multiInputPopup.PositiveButtonText = texts.Texts.PopupOkButtonText.Value;
        multiInputPopup.CancelButtonText = texts.Texts.PopupCancelButtonText.Value;
        // The popup edits a separate item built from the parameter, not the parameter itself.
        // Cancelling therefore leaves the parameter's value unchanged.
        multiInputPopup.Items = new[] { parameter.AsInputPopupViewModelItem() };

        var result = await popupService.ShowMultiInputPopup(multiInputPopup);
        if (result == PopupResult.Yes)
        {
            parameter.BoxedValue = multiInputPopup.Items.First().BoxedValue;
        }
        return result == PopupResult.Yes;
    }

    private async Task<bool> EditInputValueParameters(string title, string description, IEnumerable<IInputValueParameter> parameters)
    {
        var multiInputPopup = ioc.Resolve<MultiInputPopupViewModel>();
        multiInputPopup.DialogTitle = title;
        multiInputPopup.DialogDescription = description;
        multiInputPopup.PositiveButtonText = texts.Texts.PopupOkButtonText.Value;
        multiInputPopup.CancelButtonText = texts.Texts.PopupCancelButtonText.Value;
        // The items are built in the same order as the parameters are enumerated. The copy-back
        // loop below depends on this order.
        multiInputPopup.Items = parameters.Select(p => p.AsInputPopupViewModelItem()).ToArray();

        var result = await popupService.ShowMultiInputPopup(multiInputPopup);
        if (result == PopupResult.Yes)
        {
            // Values are matched by index. The i-th popup item goes back to the i-th parameter, so
            // the first parameter receives the first item's value.
            for (int i = 0; i < parameters.Count(); i++)
            {
                parameters.ElementAt(i).BoxedValue = multiInputPopup.Items.ElementAt(i).BoxedValue;
            }
        }
        return result == PopupResult.Yes;
    }
}
