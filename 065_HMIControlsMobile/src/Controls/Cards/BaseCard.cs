// Written from its callers (found nowhere in the sources): the base card and the simple card of the card views.
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Cards;

/// <summary>
/// Base of the cards: a framed content with a title; a tap on the card runs Command with
/// CommandParameter.
/// </summary>
public class BaseCard : Frame
{
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(BaseCard), string.Empty);
    public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(BaseCard));
    public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(BaseCard));

    public BaseCard()
    {
        HasShadow = false;
        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
        tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
        GestureRecognizers.Add(tap);
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }
}

/// <summary>
/// A card that only frames its content.
/// </summary>
public class SimpleCard : BaseCard
{
}
