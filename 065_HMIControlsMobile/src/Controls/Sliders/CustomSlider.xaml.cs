/*
 * Extends the MAUI Slider with a bindable command and parameter that run only when the user
 * finishes dragging, not on every value change.
 */
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Sliders;

public partial class CustomSlider : Slider
{

    public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CustomSlider));
    public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(CustomSlider));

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

    public CustomSlider()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Checks CanExecute with the same parameter first, so a disabled or unset command is silently
    /// skipped when the drag ends.
    /// </summary>
    private void Slider_DragCompleted(object sender, EventArgs e)
    {
        if (Command != null && Command.CanExecute(CommandParameter))
        {
            Command.Execute(CommandParameter);
        }
    }
}
