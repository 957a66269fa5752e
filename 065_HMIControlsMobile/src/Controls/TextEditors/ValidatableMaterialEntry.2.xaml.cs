using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.TextEditors;

public partial class ValidatableMaterialEntry : ContentView
{
    /// <summary>
    /// This field has the same name as the BackgroundColorProperty inherited from VisualElement, so
    /// code that reaches it through this type gets this separate property, not the inherited one.
    /// The default is null, meaning no colour is set.
    /// </summary>
    public static BindableProperty BackgroundColorProperty = BindableProperty.Create("BackgroundColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    /// <summary>
    /// Defaults to true, so the field shows the normal text and underline colours until something
    /// sets it to false.
    /// </summary>
    public static BindableProperty IsInputValidProperty = BindableProperty.Create("IsInputValid", typeof(bool), typeof(ValidatableMaterialEntry), true, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty PlaceholderColorProperty = BindableProperty.Create("PlaceholderColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create("Placeholder", typeof(string), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    /// <summary>
    /// Defaults to false. The min and max labels below have no visible effect until a binding turns
    /// this on.
    /// </summary>
    public static BindableProperty IsRangeHintVisibleProperty = BindableProperty.Create("IsRangeHintVisible", typeof(bool), typeof(ValidatableMaterialEntry), false, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty MaxValueLabelProperty = BindableProperty.Create("MaxValueLabel", typeof(string), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty MinValueLabelProperty = BindableProperty.Create("MinValueLabel", typeof(string), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty InvalidTextColorProperty = BindableProperty.Create("InvalidTextColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    /// <summary>
    /// Binds two-way by default, so edits made in the field flow back to the bound source without
    /// declaring Mode=TwoWay.
    /// </summary>
    public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(ValidatableMaterialEntry), null, BindingMode.TwoWay, null, null, null, null, null);

    /// <summary>
    /// Reuses Entry's own default, so an unset size matches a plain Entry on each platform instead
    /// of a hard-coded number.
    /// </summary>
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(ValidatableMaterialEntry), Entry.FontSizeProperty.DefaultValue, BindingMode.OneWay, null, null, null, null, null);

    public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create("HorizontalTextAlignment", typeof(TextAlignment), typeof(ValidatableMaterialEntry), TextAlignment.Start, BindingMode.OneWay, null, null, null, null, null);

    public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create("VerticalTextAlignment", typeof(TextAlignment), typeof(ValidatableMaterialEntry), TextAlignment.Center, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty UnderlineColorProperty = BindableProperty.Create("UnderlineColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty InvalidUnderlineColorProperty = BindableProperty.Create("InvalidUnderlineColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    /// <summary>
    /// Kept apart from IsPassword: one controls whether the visibility indicator exists and the
    /// other whether the text is masked.
    /// </summary>
    public static BindableProperty HasPasswordIndicatorProperty = BindableProperty.Create("HasPasswordIndicator", typeof(bool), typeof(ValidatableMaterialEntry), false, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty IsPasswordProperty = BindableProperty.Create("IsPassword", typeof(bool), typeof(ValidatableMaterialEntry), false, BindingMode.OneWay, null, null, null, null, null);

    /// <summary>
    /// Takes InputView's default, so leaving it unset applies the same length limit as a plain
    /// Entry.
    /// </summary>
    public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create("MaxLength", typeof(int), typeof(ValidatableMaterialEntry), InputView.MaxLengthProperty.DefaultValue, BindingMode.OneWay, null, null, null, null, null);

    public static readonly BindableProperty KeyboardProperty = BindableProperty.Create("Keyboard", typeof(Keyboard), typeof(ValidatableMaterialEntry), Keyboard.Default, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty ClearValidationCommandProperty = BindableProperty.Create("ClearValidationCommand", typeof(ICommand), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    public static BindableProperty ValidateCommandProperty = BindableProperty.Create("ValidateCommand", typeof(ICommand), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    /// <summary>
    /// The same object is used whenever ValidateCommand runs. A null default means the command gets
    /// no parameter unless one is bound.
    /// </summary>
    public static BindableProperty ValidateCommandParameterProperty = BindableProperty.Create("ValidateCommandParameter", typeof(object), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

    /// <summary>
    /// Mirrors Entry's default so the keyboard's return key behaves the same as a plain Entry when
    /// this is left unset.
    /// </summary>
    public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create("ReturnType", typeof(ReturnType), typeof(ValidatableMaterialEntry), Entry.ReturnTypeProperty.DefaultValue, BindingMode.OneWay, null, null, null, null, null);
}
