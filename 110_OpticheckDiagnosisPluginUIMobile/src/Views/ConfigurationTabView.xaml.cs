using Microsoft.Maui.Controls;


namespace OpticheckDiagnosisPlugin.UI.Mobile.Views
{
    public partial class ConfigurationTabView : ContentView
    {
        public ConfigurationTabView()
        {
            // Builds the XAML tree; the field "view" stays null until this runs.
            InitializeComponent();
        }
    }
}
