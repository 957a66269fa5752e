/*
 * Exposes an edit command and a parameter view model as bindable properties, so XAML can bind them
 * and the view's markup can use them; the constructor builds the compiled XAML content.
 */
using HMI.Controls.Mobile.Converters;
using HMI.Controls.Mobile.Parameters;
using Microsoft.Maui.Controls.Xaml;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Content.Views.Parameters;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ParameterView
{
    /// <summary>
    /// No default value is given, so this reads as null until a binding or setter supplies a
    /// command.
    /// </summary>
    public static BindableProperty EditParameterCommandProperty = BindableProperty
             .Create(nameof(EditParameterCommand),
                     typeof(ICommand),
                     typeof(ParameterView));


    public static BindableProperty SourceProperty = BindableProperty
             .Create(nameof(Source),
                     typeof(IParameterViewModel),
                     typeof(ParameterView));

    
    public ParameterView()
    {
        // Builds the XAML-defined content.
        InitializeComponent();
    }

    public ICommand EditParameterCommand
    {
        get => GetValue(EditParameterCommandProperty) as ICommand;
        set => SetValue(EditParameterCommandProperty, value);
    }

    public IParameterViewModel Source
    {
        // The cast yields null when nothing is bound or the value is not an IParameterViewModel.
        get => GetValue(SourceProperty) as IParameterViewModel;
        set => SetValue(SourceProperty, value);
    }
}
