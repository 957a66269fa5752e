/*
 * Builds a popup entirely in code, with a title, an optional description, a row of input items and
 * three buttons, all bound to a MultiInputPopupViewModel. InitializeComponent fills the resource
 * dictionary with converters and two item templates, wraps the content in a PopupViewBase and
 * binds a FlexLayout to the view model's Items through a template selector that is handed both
 * templates. Each template builds fresh entries per item; those entries reach the popup's
 * ValidateCommand through a binding sourced on the popup and pass their own item as the parameter.
 * The generated CloseCommand closes the popup with the result the buttons supply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.TextEditors;
using HMI.Controls.Mobile.Converters;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input
{
    public partial class ThreeButtonMultiValueInputView : CommunityToolkit.Maui.Views.Popup
    {
        /// <summary>
        /// InitializeComponent runs first so the bindings already exist when the view model is
        /// assigned as BindingContext and they resolve against it.
        /// </summary>
        public ThreeButtonMultiValueInputView(MultiInputPopupViewModel viewModel)
        {
            InitializeComponent();
            BindingContext = viewModel;
        }

        /// <summary>
        /// Leaves BindingContext unset, so every binding stays unresolved until a context is
        /// assigned from outside.
        /// </summary>
        public ThreeButtonMultiValueInputView()
        {
            this.InitializeComponent();
        }

        private DataTemplate CreateIpInputItemTemplate()
        {
            // The factory runs once per item, so each row gets its own layout and entries rather
            // than sharing one instance.
            return new DataTemplate(this.CreateIpInputItemView);
        }

        /// <summary>
        /// Lays out one address row: a placeholder caption, then four octet entries bound to Group1
        /// through Group4 of the item, with a dot label between each pair.
        /// </summary>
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
            placeholderLabel.SetBinding(Label.TextProperty, "Placeholder");
            placeholderLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
            itemLayout.Children.Add(placeholderLabel);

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

        /// <summary>
        /// groupPath is the item property this entry edits as text; a MaxLength of 3 fits one octet
        /// such as "192".
        /// </summary>
        private ValidatableEntry CreateGroupEntry(string groupPath)
        {
            var entry = new ValidatableEntry();
            entry.SetDynamicResource(VisualElement.BackgroundColorProperty, "pageBackgroundColor");
            entry.SetBinding(ValidatableEntry.ClearValidationCommandProperty, "ClearValidationCommand");
            entry.SetValue(ValidatableEntry.FontSizeProperty, 16d);
            entry.SetValue(ValidatableEntry.HorizontalTextAlignmentProperty, TextAlignment.Center);
            entry.SetDynamicResource(ValidatableEntry.InvalidTextColorProperty, "invalidTextColor");
            entry.SetDynamicResource(ValidatableEntry.InvalidUnderlineColorProperty, "invalidTextColor");
            // All four entries bind to the same VIp.IsValid, so one validity flag colours every
            // octet of the address together.
            entry.SetBinding(ValidatableEntry.IsInputValidProperty, "VIp.IsValid");
            entry.SetValue(ValidatableEntry.IsPasswordProperty, false);
            entry.SetBinding(ValidatableEntry.KeyboardProperty, "InputStyle");
            entry.SetValue(ValidatableEntry.MaxLengthProperty, 3);
            entry.SetBinding(ValidatableEntry.TextProperty, groupPath);
            entry.SetDynamicResource(ValidatableEntry.TextColorProperty, "textColor");
            entry.SetDynamicResource(ValidatableEntry.UnderlineColorProperty, "barColor");
            // The entry's binding context is the item, so the popup is used as the source to reach
            // ValidateCommand on the popup's own binding context.
            entry.SetBinding(ValidatableEntry.ValidateCommandProperty, new Binding("BindingContext.ValidateCommand", source: this));
            // "." passes the whole item, not only this octet, as the command parameter.
            entry.SetBinding(ValidatableEntry.ValidateCommandParameterProperty, ".");
            entry.WidthRequest = 50;
            return entry;
        }

        /// <summary>
        /// Bottom alignment plus a 5-unit bottom margin places the dot near the text baseline of
        /// the neighbouring entries.
        /// </summary>
        private Label CreateDotLabel()
        {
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

        /// <summary>
        /// The generated CloseCommand is what InitializeComponent binds to the popup view's
        /// CloseCommand, so the buttons close through CloseAsync with their result.
        /// </summary>
        [RelayCommand]
        async Task Close(PopupResult res)
            => await CloseAsync(res);

        /// <summary>
        /// Registers the popup as "this" in its name scope and must set Resources before the
        /// control-template lookup, because FindStaticResource searches those resources first.
        /// </summary>
        private void InitializeComponent()
        {
            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("this", this);
            if (StyleId is null)
                StyleId = "this";

            var resources = new ResourceDictionary();
            Resources = resources;
            resources.Add("InputStyleToActiveValidation", new InputStyleToActiveValidation());
            resources.Add("Invert", new InverseBooleanConverter());
            var stringToBooleanConverter = new StringToBooleanConverter();
            resources.Add("StringToBooleanConverter", stringToBooleanConverter);
            var stringTemplate = new DataTemplate(LoadStringTemplate);
            resources.Add("StringTemplate", stringTemplate);
            var ipTemplate = CreateIpInputItemTemplate();
            resources.Add("IpTemplate", ipTemplate);

            CanBeDismissedByTappingOutsideOfPopup = true;
            Color = Colors.Transparent;
            Resources = resources;

            var popupView = new PopupViewBase();
            popupView.SetBinding(PopupViewBase.TitleProperty, nameof(MultiInputPopupViewModel.DialogTitle));
            popupView.SetBinding(PopupViewBase.CloseCommandProperty, new Binding("CloseCommand", source: this));
            // As a XAML StaticResource, the lookup starts at the view itself, whose resources merge
            // the popup control templates.
            popupView.ControlTemplate = (ControlTemplate)(popupView.Resources.TryGetValue("ThreeButtonPopupControlTemplate", out var controlTemplate)
                ? controlTemplate
                : FindStaticResource("ThreeButtonPopupControlTemplate"));
            popupView.SetBinding(PopupViewBase.DiscardCommandTextProperty, nameof(MultiInputPopupViewModel.CancelButtonText));
            popupView.SetBinding(PopupViewBase.NegativeCommandTextProperty, nameof(MultiInputPopupViewModel.NegativeButtonText));
            popupView.SetBinding(PopupViewBase.PositiveCommandEnabledProperty, nameof(MultiInputPopupViewModel.CommitEnabled));
            popupView.SetBinding(PopupViewBase.PositiveCommandTextProperty, nameof(MultiInputPopupViewModel.PositiveButtonText));
            popupView.SetBinding(PopupViewBase.PositiveCommandTextColorProperty, nameof(MultiInputPopupViewModel.PositiveButtonTextColor));
            popupView.WidthRequest = 300.0;

            var scrollView = new ScrollView
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            var contentLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                Spacing = 10.0,
            };

            var descriptionLabel = new Label();
            descriptionLabel.SetDynamicResource(Label.FontSizeProperty, "eventLogTextSize");
            descriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(MultiInputPopupViewModel.DialogDescription), converter: stringToBooleanConverter));
            descriptionLabel.SetBinding(Label.TextProperty, nameof(MultiInputPopupViewModel.DialogDescription));
            descriptionLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
            contentLayout.Children.Add(descriptionLabel);

            var itemsLayout = new FlexLayout
            {
                AlignItems = FlexAlignItems.Stretch,
            };
            itemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(MultiInputPopupViewModel.Items));
            itemsLayout.Direction = FlexDirection.Row;
            itemsLayout.JustifyContent = FlexJustify.Center;
            var templateSelector = new MultiInputPopupTemplateSelector
            {
                IpTemplate = ipTemplate,
                StringTemplate = stringTemplate,
            };
            BindableLayout.SetItemTemplateSelector(itemsLayout, templateSelector);
            contentLayout.Children.Add(itemsLayout);

            scrollView.Content = contentLayout;
            popupView.Content = scrollView;
            Content = popupView;
        }

        /// <summary>
        /// Looks in the popup's own resources, then in the application's; a null
        /// Application.Current skips the second step and the call throws KeyNotFoundException.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources.TryGetValue(key, out value) == true)
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        /// <summary>
        /// Builds one free-text row: an optional caption above a material entry that edits
        /// ValidatableValue.Value and shows min and max range labels.
        /// </summary>
        private object LoadStringTemplate()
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
            // The caption is hidden when Placeholder is null or empty, so rows without one take no
            // extra space.
            placeholderLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Placeholder", converter: new IsStringNotNullOrEmptyConverter()));
            placeholderLabel.SetBinding(Label.TextProperty, new Binding("Placeholder"));
            placeholderLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
            layout.Children.Add(placeholderLabel);

            var valueEntry = new ValidatableMaterialEntry();
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.BackgroundColorProperty, "pageBackgroundColor");
            valueEntry.SetValue(ValidatableMaterialEntry.FontSizeProperty, 16d);
            valueEntry.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Fill);
            valueEntry.SetValue(ValidatableMaterialEntry.HorizontalTextAlignmentProperty, TextAlignment.Center);
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.InvalidTextColorProperty, "invalidTextColor");
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.InvalidUnderlineColorProperty, "invalidTextColor");
            // Validity comes from the item's ValidatableValue, so invalid colours follow whatever
            // the validation command sets there.
            valueEntry.SetBinding(ValidatableMaterialEntry.IsInputValidProperty, new Binding("ValidatableValue.IsValid"));
            valueEntry.SetValue(ValidatableMaterialEntry.IsPasswordProperty, false);
            valueEntry.SetValue(ValidatableMaterialEntry.IsRangeHintVisibleProperty, true);
            valueEntry.SetBinding(ValidatableMaterialEntry.KeyboardProperty, new Binding("InputStyle"));
            valueEntry.SetBinding(ValidatableMaterialEntry.MaxValueLabelProperty, new Binding("MaxValueLabel"));
            valueEntry.SetBinding(ValidatableMaterialEntry.MinValueLabelProperty, new Binding("MinValueLabel"));
            valueEntry.SetBinding(ValidatableMaterialEntry.TextProperty, new Binding("ValidatableValue.Value"));
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.TextColorProperty, "textColor");
            valueEntry.SetDynamicResource(ValidatableMaterialEntry.UnderlineColorProperty, "barColor");

            // The row's binding context is its item, so the popup itself is the source that reaches
            // the validation command on the popup's own binding context.
            valueEntry.SetBinding(ValidatableMaterialEntry.ValidateCommandProperty, new Binding("BindingContext.ValidateCommand", source: this));
            // As with the address octets, the item itself is handed to ValidateCommand so the
            // command knows which row changed.
            valueEntry.SetBinding(ValidatableMaterialEntry.ValidateCommandParameterProperty, new Binding("."));
            valueEntry.SetValue(ValidatableMaterialEntry.VerticalTextAlignmentProperty, TextAlignment.End);
            layout.Children.Add(valueEntry);

            return layout;
        }
    }
}
