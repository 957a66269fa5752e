/*
 * Hosts the all-reports page on its view model and asks that view model to refresh whenever the
 * page is given a new size.
 */
using HMI.Controls.Mobile.Navigation;
using OpticheckDiagnosisPlugin.UI.Mobile.ViewModels;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Views;

public partial class AllReportsView : MobileView<AllReportsViewModel>
{
    public AllReportsView(AllReportsViewModel vm) : base(vm)
    {
        _ = new CommunityToolkit.Maui.Converters.InvertedBoolConverter();
        InitializeComponent();
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        // Layout can allocate size many times, so Refresh may run repeatedly; a null ViewModel is
        // skipped.
        ViewModel?.Refresh();
    }
}
