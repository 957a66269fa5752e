/*
 * Code-behind for a mobile view: passes its view model to the MobileView base, then builds the
 * XAML layout.
 */
using HMI.Controls.Mobile.Navigation;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations;

namespace MeasurementValuesPlugin.UI.Mobile.Views.Visualizations;

public partial class TotalizerVisualizationView : MobileView<MobileViewModel>
{
  public TotalizerVisualizationView(MobileViewModel viewModel) : base(viewModel)
  {
    // Runs after the base constructor, so the view model has already been passed on when the XAML
    // controls are created.
    InitializeComponent();
  }
}
