namespace HMI.Controls.Mobile.Controls.Popup.Views.Input
{
    using CommunityToolkit.Maui.Core;
    using CommunityToolkit.Maui.Views;
    using HMI.Controls.Mobile.Controls.TextEditors;
    using Microsoft.Maui;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;
    using Microsoft.Maui.Layouts;
    using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreeButtonMultiValueInputView : Popup
    {

        public ThreeButtonMultiValueInputView()
	{
		this.InitializeComponent();
	}

        private DataTemplate CreateIpInputItemTemplate()
        {
            // Each item gets a fresh view built by the factory, so no entry is shared between
            // items.
            return new DataTemplate(this.CreateIpInputItemView);
        }

        private VerticalStackLayout CreateIpInputItemView()
        {
            var itemLayout = new VerticalStackLayout
            {
                HorizontalOptions = LayoutOptions.Fill
            };

            var placeholderLabel = new Label
            {
                Margin = new Thickness(15, 5, 0, 0),
                FontAttributes = FontAttributes.None,
                FontSize = 12
            };
            // The caption is bound to the item's Placeholder and shown above the four fields.
            placeholderLabel.SetBinding(Label.TextProperty, "Placeholder");
            placeholderLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
            itemLayout.Children.Add(placeholderLabel);

            // Field, dot, field, dot, field, dot, field: each field binds to its own Group1 to
            // Group4 path, so the order here is the order of the address.
            var groupsLayout = new HorizontalStackLayout();
            groupsLayout.Children.Add(this.CreateGroupEntry("Group1"));
            groupsLayout.Children.Add(this.CreateDotLabel());
            groupsLayout.Children.Add(this.CreateGroupEntry("Group2"));
            groupsLayout.Children.Add(this.CreateDotLabel());
            groupsLayout.Children.Add(this.CreateGroupEntry("Group3"));
            groupsLayout.Children.Add(this.CreateDotLabel());
            groupsLayout.Children.Add(this.CreateGroupEntry("Group4"));
            itemLayout.Children.Add(groupsLayout);

            return itemLayout;
        }

        private ValidatableEntry CreateGroupEntry(string groupPath)
        {
            var entry = new ValidatableEntry();
            entry.SetDynamicResource(VisualElement.BackgroundColorProperty, "pageBackgroundColor");
            entry.SetBinding(ValidatableEntry.ClearValidationCommandProperty, "ClearValidationCommand");
            entry.SetValue(ValidatableEntry.FontSizeProperty, 16d);
            entry.SetValue(ValidatableEntry.HorizontalTextAlignmentProperty, TextAlignment.Center);
            entry.SetDynamicResource(ValidatableEntry.InvalidTextColorProperty, "invalidTextColor");
            entry.SetDynamicResource(ValidatableEntry.InvalidUnderlineColorProperty, "invalidTextColor");
            // All four fields bind to the same VIp.IsValid, so an invalid value in any one field
            // marks all four in the warning colour.
            entry.SetBinding(ValidatableEntry.IsInputValidProperty, "VIp.IsValid");
            entry.SetValue(ValidatableEntry.IsPasswordProperty, false);
            entry.SetBinding(ValidatableEntry.KeyboardProperty, "InputStyle");
            // Three characters hold one dotted-decimal field, 0 to 255; longer input is cut off
            // before it is validated.
            entry.SetValue(ValidatableEntry.MaxLengthProperty, 3);
            entry.SetBinding(ValidatableEntry.TextProperty, groupPath);
            entry.SetDynamicResource(ValidatableEntry.TextColorProperty, "textColor");
            entry.SetDynamicResource(ValidatableEntry.UnderlineColorProperty, "barColor");
            // The validate command comes from the popup's own BindingContext, not the item's, so
            // every field shares one command; the item itself is passed as the parameter.
            entry.SetBinding(ValidatableEntry.ValidateCommandProperty, new Binding("BindingContext.ValidateCommand", source: this));
            entry.SetBinding(ValidatableEntry.ValidateCommandParameterProperty, ".");
            entry.WidthRequest = 50;
            return entry;
        }

        private Label CreateDotLabel()
        {
            // The dot sits at the bottom with a small margin so it lines up with the text baseline
            // of the entries rather than their centre.
            var dotLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 5),
                FontAttributes = FontAttributes.Bold,
                Text = ".",
                VerticalOptions = LayoutOptions.End,
                WidthRequest = 5
            };
            dotLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
            return dotLabel;
        }
    }
}
