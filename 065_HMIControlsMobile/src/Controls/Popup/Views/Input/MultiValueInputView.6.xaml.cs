using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.TextEditors;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

/// <summary>
/// Represents an input view with multiple validatable entries.
/// </summary>
public partial class MultiValueInputView : CommunityToolkit.Maui.Views.Popup
{
    /// <summary>
    /// Creates the template for an IP address item: a caption above four
    /// three-digit entries separated by dots.
    /// </summary>
    private DataTemplate CreateIpInputItemTemplate()
    {
        // The factory runs once per displayed item, so every row gets its own label and entries;
        // controls are never shared between rows.
        return new DataTemplate(() =>
        {
            var placeholderLabel = new Label
            {
                Margin = new Thickness(15, 5, 0, 0),
                FontAttributes = FontAttributes.None,
                FontSize = 12
            };
            placeholderLabel.SetBinding(Label.TextProperty, nameof(IpInputPopupViewModelItem.Placeholder));
            placeholderLabel.SetDynamicResource(Label.TextColorProperty, "textColor");

            // Order matters: entries alternate with separators, giving
            // Group1.Group2.Group3.Group4.
            var groupsLayout = new HorizontalStackLayout
            {
                CreateIpGroupEntry(nameof(IpInputPopupViewModelItem.Group1)),
                CreateIpSeparatorLabel(),
                CreateIpGroupEntry(nameof(IpInputPopupViewModelItem.Group2)),
                CreateIpSeparatorLabel(),
                CreateIpGroupEntry(nameof(IpInputPopupViewModelItem.Group3)),
                CreateIpSeparatorLabel(),
                CreateIpGroupEntry(nameof(IpInputPopupViewModelItem.Group4))
            };

            return new VerticalStackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                Children = { placeholderLabel, groupsLayout }
            };
        });
    }

    private ValidatableEntry CreateIpGroupEntry(string groupPath)
    {
        var entry = new ValidatableEntry();
        entry.SetDynamicResource(VisualElement.BackgroundColorProperty, "pageBackgroundColor");
        entry.SetBinding(ValidatableEntry.ClearValidationCommandProperty, nameof(IpInputPopupViewModelItem.ClearValidationCommand));
        entry.SetValue(ValidatableEntry.FontSizeProperty, 16d);
        entry.SetValue(ValidatableEntry.HorizontalTextAlignmentProperty, TextAlignment.Center);
        entry.SetDynamicResource(ValidatableEntry.InvalidTextColorProperty, "invalidTextColor");
        entry.SetDynamicResource(ValidatableEntry.InvalidUnderlineColorProperty, "invalidTextColor");
        // Validity is read from the item's VIp.IsValid path, so all four groups of one row turn to
        // the error colour together.
        entry.SetBinding(ValidatableEntry.IsInputValidProperty, "VIp.IsValid");
        entry.SetValue(ValidatableEntry.IsPasswordProperty, false);
        entry.SetBinding(ValidatableEntry.KeyboardProperty, nameof(IpInputPopupViewModelItem.InputStyle));
        // Each group holds at most three characters, matching one dotted part of the address.
        entry.SetValue(ValidatableEntry.MaxLengthProperty, 3);
        entry.SetBinding(ValidatableEntry.TextProperty, groupPath);
        entry.SetDynamicResource(ValidatableEntry.TextColorProperty, "textColor");
        entry.SetDynamicResource(ValidatableEntry.UnderlineColorProperty, "barColor");
        // ValidateCommand comes from the popup's own BindingContext, not the item's, because each
        // entry's BindingContext is the row item; the binding is resolved against this view so all
        // rows share one command.
        entry.SetBinding(ValidatableEntry.ValidateCommandProperty, new Binding("BindingContext.ValidateCommand", source: this));
        // Passes the whole row item as the parameter, so the command knows which item to validate
        // rather than only the typed text.
        entry.SetBinding(ValidatableEntry.ValidateCommandParameterProperty, ".");
        entry.WidthRequest = 50;
        return entry;
    }

    private static Label CreateIpSeparatorLabel()
    {
        var separatorLabel = new Label
        {
            Margin = new Thickness(0, 0, 0, 5),
            FontAttributes = FontAttributes.Bold,
            Text = "."
        };
        separatorLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        // Bottom-aligned with a small bottom margin so the dot sits on the text baseline beside
        // the entries.
        separatorLabel.VerticalOptions = LayoutOptions.End;
        separatorLabel.WidthRequest = 5;
        return separatorLabel;
    }
}
