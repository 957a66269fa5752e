using CommunityToolkit.Maui.Converters;
using HMI.Controls.Mobile.Controls.TextEditors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

public partial class ThreeButtonMultiValueInputView : global::CommunityToolkit.Maui.Views.Popup
{
    private sealed partial class et
    {
        /// <summary>
        /// Builds one row per item: an optional caption and a validated entry bound to that item's
        /// fields.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var layout = new VerticalStackLayout
            {
                HorizontalOptions = LayoutOptions.Fill
            };

            var placeholderLabel = new Label
            {
                Margin = new Thickness(15, 15, 0, 0),
                FontAttributes = FontAttributes.None,
                FontSize = 12
            };
            // Hides the caption when the row has no placeholder, so an empty label takes no space
            // above the field.
            placeholderLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Placeholder", converter: new IsStringNotNullOrEmptyConverter()));
            placeholderLabel.SetBinding(Label.TextProperty, new Binding("Placeholder"));
            // Dynamic resources keep colours in step when the theme's resource dictionary changes
            // at runtime.
            placeholderLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
            layout.Children.Add(placeholderLabel);

            var valueEntry = new ValidatableMaterialEntry();
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.BackgroundColorProperty, "pageBackgroundColor");
            valueEntry.SetValue(ValidatableMaterialEntry.FontSizeProperty, 16d);
            valueEntry.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Fill);
            valueEntry.SetValue(ValidatableMaterialEntry.HorizontalTextAlignmentProperty, TextAlignment.Center);
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.InvalidTextColorProperty, "invalidTextColor");
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.InvalidUnderlineColorProperty, "invalidTextColor");
            // Validity comes from the row's validatable value, so the entry shows invalid colours
            // only after the value reports itself invalid.
            valueEntry.SetBinding(ValidatableMaterialEntry.IsInputValidProperty, new Binding("ValidatableValue.IsValid"));
            valueEntry.SetValue(ValidatableMaterialEntry.IsPasswordProperty, false);
            valueEntry.SetValue(ValidatableMaterialEntry.IsRangeHintVisibleProperty, true);
            valueEntry.SetBinding(ValidatableMaterialEntry.KeyboardProperty, new Binding("InputStyle"));
            valueEntry.SetBinding(ValidatableMaterialEntry.MaxValueLabelProperty, new Binding("MaxValueLabel"));
            valueEntry.SetBinding(ValidatableMaterialEntry.MinValueLabelProperty, new Binding("MinValueLabel"));
            valueEntry.SetBinding(ValidatableMaterialEntry.TextProperty, new Binding("ValidatableValue.Value"));
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.TextColorProperty, "textColor");
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.UnderlineColorProperty, "barColor");

            // The row's binding context is its item, so the popup is looked up by name in the
            // page's name scope to reach the validation command on the popup's own binding
            // context.
            var popup = ((INameScope)_scope0).FindByName("this");
            valueEntry.SetBinding(ValidatableMaterialEntry.ValidateCommandProperty, new Binding("BindingContext.ValidateCommand", source: popup));
            // Passes the whole row item to the validation command, so the command sees the row
            // being edited rather than just its text.
            valueEntry.SetBinding(ValidatableMaterialEntry.ValidateCommandParameterProperty, new Binding("."));
            valueEntry.SetValue(ValidatableMaterialEntry.VerticalTextAlignmentProperty, TextAlignment.End);
            layout.Children.Add(valueEntry);

            return layout;
        }
    }
}
