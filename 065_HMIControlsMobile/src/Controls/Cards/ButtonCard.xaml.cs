/*
 * Card that extends BaseCard with a bindable subtitle and button command, with its layout built
 * from the paired XAML by InitializeComponent.
 */
using System.Windows.Input;

using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Cards;

public partial class ButtonCard : BaseCard
{
    //Title - hereda de BaseCard
    public static readonly BindableProperty SubTitleProperty = BindableProperty.Create(nameof(SubTitle), typeof(string), typeof(ButtonCard), "");
    /// <summary>
    /// Defaults to an empty string, so an unset subtitle reads as empty rather than null.
    /// </summary>
    public string SubTitle
    {
        get => (string)GetValue(SubTitleProperty);
        set => SetValue(SubTitleProperty, value);
    }

    /// <summary>
    /// No default value is given, so the command stays null until it is bound or set.
    /// </summary>
    public static readonly BindableProperty ButtonCommandProperty = BindableProperty.Create(nameof(ButtonCommand), typeof(ICommand), typeof(ButtonCard));
    public ICommand ButtonCommand
    {
        get => (ICommand)GetValue(ButtonCommandProperty);
        set => SetValue(ButtonCommandProperty, value);
    }
    
    public ButtonCard()
    {
        InitializeComponent();
    }
}
