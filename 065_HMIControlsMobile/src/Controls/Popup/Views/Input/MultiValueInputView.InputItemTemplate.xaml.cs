/*
 * Shows a popup for entering one or more values, with each value kept in an item of the view model
 * passed to the constructor. If the view model has no items, the constructor adds one. A static
 * field is shared by every instance and carries a remembered placeholder from one popup to the
 * next. The static factory builds the row layout for one item, with a title, an entry that is
 * checked by validation, and labels for the minimum and maximum values.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Resources.Helpers;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Plugin.FluentValidationRules;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

public partial class MultiValueInputView : CommunityToolkit.Maui.Views.Popup
{
    /// <summary>
    /// Stays empty until a popup receives an item whose placeholder has text.
    /// </summary>
    static string lastOpenedValue = string.Empty;


    public MultiValueInputView(InputPopupViewModel viewModel)
    {
        InitializeComponent();

        // Adds one item whose placeholder is the last remembered text, so a popup opened without
        // items still shows the earlier label.
        if (viewModel.InputItems == null)
            viewModel.InputItems = new List<InputPopupViewModelItem> { new InputPopupViewModelItem() { Placeholder = lastOpenedValue } };

        // Null placeholders count as empty here, so this runs only when some item has real text,
        // and then it remembers the first such text for later popups.
        if (viewModel.InputItems.Any(o => o.Placeholder?.Length > 0))
            lastOpenedValue = viewModel.InputItems.First(o => o.Placeholder?.Length > 0).Placeholder;

        InvalidateMeasure();

        // Set last, so the bindings are resolved against the finished item list.
        BindingContext = viewModel;
    }

    static DataTemplate CreateInputItemTemplate() => new DataTemplate(() =>
    {
        var titleLabel = new Label();
        titleLabel.SetBinding(Label.TextProperty, nameof(InputPopupViewModelItem.Placeholder));

        var valueEntry = new Entry();
        valueEntry.SetBinding(InputView.PlaceholderProperty, nameof(InputPopupViewModelItem.Placeholder));
        valueEntry.SetBinding(InputView.KeyboardProperty, nameof(InputPopupViewModelItem.InputStyle));
        // Two-way, so text the user types is written back into the item's ValidatableValue.
        valueEntry.SetBinding(InputView.TextProperty, "ValidatableValue.Value", BindingMode.TwoWay);

        // While IsValid is false, the entry's text is red; the trigger's setter is removed again
        // once IsValid stops being false.
        var invalidTrigger = new DataTrigger(typeof(Entry))
        {
            Binding = new Binding("ValidatableValue.IsValid"),
            Value = false
        };
        invalidTrigger.Setters.Add(new Setter { Property = InputView.TextColorProperty, Value = Colors.Red });
        valueEntry.Triggers.Add(invalidTrigger);

        var minValueLabel = new Label();
        minValueLabel.SetBinding(Label.TextProperty, nameof(InputPopupViewModelItem.MinValueLabel));

        var maxValueLabel = new Label();
        maxValueLabel.SetBinding(Label.TextProperty, nameof(InputPopupViewModelItem.MaxValueLabel));

        return new VerticalStackLayout
        {
            Children =
            {
                titleLabel,
                valueEntry,
                new HorizontalStackLayout { Children = { minValueLabel, maxValueLabel } }
            }
        };
    });
}
