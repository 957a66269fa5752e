namespace OpticheckDiagnosisPlugin.UI.Mobile.Views;

/// <summary>
/// Präsentiert eine mit <see cref="ViewModels.ReportSelectorViewModel"/> verknüpfte Liste von System Verification Reports
/// zur Auswahl.
/// </summary>
public partial class ReportSelectorPage
{
    /// <summary>
    /// Instanziiert die System Verification Reports-Auswahlseite.
    /// </summary>
    /// <param name="vm">Das mit dieser Seite verknüpfte <see cref="ViewModels.ReportSelectorViewModel"/></param>
    public ReportSelectorPage(ViewModels.ReportSelectorViewModel vm) : base(vm)
    {
        // Builds the XAML element tree before the binding context is assigned.
        InitializeComponent();
        // Placeholder, Text and FilteredReports bind against this context, which the XAML's
        // x:DataType declares as ReportSelectorViewModel.
        BindingContext = vm;
    }
}
