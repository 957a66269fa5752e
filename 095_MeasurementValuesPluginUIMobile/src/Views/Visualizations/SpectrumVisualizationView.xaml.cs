/*
 * Pairs the spectrum visualization's XAML markup with a view model, which is passed to the mobile
 * base view before the declared layout is built.
 */
namespace MeasurementValuesPlugin.UI.Mobile.Views.Visualizations;

using CommunityToolkit.Mvvm.ComponentModel;
using HMI.Controls.Mobile.Navigation;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations;

/// <summary>
/// Represents a view for displaying a spectrum visualization.
/// </summary>
public partial class SpectrumVisualizationView : MobileView<MobileViewModel>
{
    #region constructors and destructors

    public SpectrumVisualizationView(MobileViewModel viewModel)
        : base(viewModel)
    {
        // Builds the controls declared in the markup, after the base constructor has received the
        // view model.
        this.InitializeComponent();
    }

    #endregion //  constructors and destructors
}
