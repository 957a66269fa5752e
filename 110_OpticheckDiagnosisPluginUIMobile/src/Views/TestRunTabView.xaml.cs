namespace OpticheckDiagnosisPlugin.UI.Mobile.Views;

/// <summary>
/// The test run tab: runs the verification and lists its results.
/// </summary>
public partial class TestRunTabView
{
    public TestRunTabView()
    {
        InitializeComponent();
    }
}
