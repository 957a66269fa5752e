using CommunityToolkit.Maui.Views;
using OpticheckDiagnosisPlugin.UI.Mobile.ViewModels;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Views;

public partial class ConfigurationTabView
{
    /// <summary>
    /// Partial class; XAML generates the other half holding the bindings.
    /// </summary>
    public ConfigurationTabView()
    {
        // Must run first, or named XAML elements stay null.
        this.InitializeComponent();
    }
}
