namespace OpticheckDiagnosisPlugin.UI.Mobile.Views;

/// <summary>
/// A start tab view contains the level selection
/// </summary>
public partial class StartTabView
{
    /// <summary>
    /// Initializes a new instance of the <see cref="StartTabView"/> class.
    /// </summary>
    public StartTabView()
    {
        // Builds the XAML tree, whose bindings go through MainViewModel on the StartTabViewModel
        // data context.
        InitializeComponent();
    }
}
