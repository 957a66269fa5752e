#pragma warning disable


using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.TextEditors;
using HMI.Controls.Mobile.Converters;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;



public partial class ThreeButtonMultiValueInputView : global::CommunityToolkit.Maui.Views.Popup
{
    /// <summary>
    /// Builds the view in code, registering converters and the string and IP item templates before
    /// the selector and bindings use them.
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
        var ipTemplate = new DataTemplate(LoadIpTemplate);
        resources.Add("IpTemplate", ipTemplate);

        CanBeDismissedByTappingOutsideOfPopup = true;
        Color = Colors.Transparent;
        Resources = resources;

        var popupView = new PopupViewBase();
        popupView.SetBinding(PopupViewBase.TitleProperty, nameof(MultiInputPopupViewModel.DialogTitle));
        popupView.SetBinding(PopupViewBase.CloseCommandProperty, new Binding("CloseCommand", source: this));
        popupView.ControlTemplate = (ControlTemplate)FindStaticResource("ThreeButtonPopupControlTemplate");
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
    /// Looks in the popup's own dictionary first, then the application's; a missing key throws, so
    /// the control template must exist in one of them before InitializeComponent runs.
    /// </summary>
    private object FindStaticResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current?.Resources.TryGetValue(key, out value) == true)
            return value;
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
