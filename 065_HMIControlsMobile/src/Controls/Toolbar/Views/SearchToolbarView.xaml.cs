// Written from its callers (found nowhere in the sources): the toolbar search field.
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Toolbar.Views;

/// <summary>
/// A search field for the toolbar area: a close button and an entry. Every change of the text runs
/// SearchCommand with the new text.
/// </summary>
public partial class SearchToolbarView : ContentView
{
    public static readonly BindableProperty TextProperty =
        BindableProperty.Create(nameof(Text), typeof(string), typeof(SearchToolbarView), string.Empty, BindingMode.TwoWay);

    public static readonly BindableProperty PlaceholderProperty =
        BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(SearchToolbarView), string.Empty);

    public static readonly BindableProperty CloseCommandProperty =
        BindableProperty.Create(nameof(CloseCommand), typeof(ICommand), typeof(SearchToolbarView));

    public static readonly BindableProperty SearchCommandProperty =
        BindableProperty.Create(nameof(SearchCommand), typeof(ICommand), typeof(SearchToolbarView));

    public SearchToolbarView()
    {
        InitializeComponent();
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);
        set => SetValue(PlaceholderProperty, value);
    }

    public ICommand CloseCommand
    {
        get => (ICommand)GetValue(CloseCommandProperty);
        set => SetValue(CloseCommandProperty, value);
    }

    public ICommand SearchCommand
    {
        get => (ICommand)GetValue(SearchCommandProperty);
        set => SetValue(SearchCommandProperty, value);
    }

    public void FocusEntry()
    {
        entry.Focus();
    }

    public Task HideKeyboard()
    {
        entry.Unfocus();
        return Task.CompletedTask;
    }

    void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        if (SearchCommand?.CanExecute(e.NewTextValue) == true)
        {
            SearchCommand.Execute(e.NewTextValue);
        }
    }
}
