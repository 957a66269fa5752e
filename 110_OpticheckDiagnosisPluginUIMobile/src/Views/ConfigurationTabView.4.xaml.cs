using HMI.Controls.Mobile;
using Microsoft.Maui.Controls;
using OpticheckDiagnosisPlugin.UI.Mobile.ViewModels;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Views;

public partial class ConfigurationTabView : ContentView
{
	public ConfigurationTabView()
	{
		InitializeComponent();
		// This runs again on every context change. SetBinding replaces any earlier binding on the
		// same property, so repeated changes do not stack bindings.
		this.BindingContextChanged += (_,_) =>
		{
			// Every path starts at MainViewModel on this context. For any other context type
			// nothing is rebound, and the earlier bindings stay in place.
			if (this.BindingContext is ConfigurationTabViewModel)
			{
				HMIEntry.SetBinding(HMIEntry.AttachedCommandProperty, "MainViewModel.TemperatureUnitEntryTapped");
				HMIEntry.SetBinding(HMIEntry.AttachedCommandParameterProperty, "MainViewModel.Unit");
				HMIEntry.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.TemperatureUnit", BindingMode.TwoWay);

				PressureLabel.SetBinding(Label.TextProperty, "MainViewModel.Pressure");
				PressureEntry.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.Pressure", BindingMode.TwoWay);

				HMIEntry1.SetBinding(HMIEntry.AttachedCommandProperty, "MainViewModel.PressureUnitEntryTapped");
				HMIEntry1.SetBinding(HMIEntry.AttachedCommandParameterProperty, "MainViewModel.PressureUnit");
				HMIEntry1.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.PressureUnit", BindingMode.TwoWay);

				// The density unit field is hidden while IsDensityAvailable is false. It keeps its
				// bindings while hidden.
				HMIEntry2.SetBinding(VisualElement.IsVisibleProperty, "MainViewModel.ConfigData.Data.IsDensityAvailable");

				CreateDateLabel.SetBinding(Label.TextProperty, "MainViewModel.Density");
				DensityEntry.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.Density", BindingMode.TwoWay);

				HMIEntry2.SetBinding(HMIEntry.AttachedCommandProperty, "MainViewModel.DensityUnitEntryTapped");
				HMIEntry2.SetBinding(HMIEntry.AttachedCommandParameterProperty, "MainViewModel.DensityUnit");
				HMIEntry2.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.DensityUnit", BindingMode.TwoWay);

				HMIEntry3.SetBinding(VisualElement.IsVisibleProperty, "MainViewModel.ConfigData.Data.IsInletAvailable");

				CreateDateLabel1.SetBinding(Label.TextProperty, "MainViewModel.Inlet");
				InletEntry.SetBinding(HMIEntry.TextProperty, "MainViewModel.ConfigData.Data.Inlet", BindingMode.TwoWay);

				HMIEntry3.SetBinding(HMIEntry.AttachedCommandProperty, "MainViewModel.InletUnitEntryTapped");
				// The parameter is set with SetValue, so it stays the fixed string "Unit" and does
				// not follow the view model.
				HMIEntry3.SetValue(HMIEntry.AttachedCommandParameterProperty, $"Unit");
			}
		};
	}
}
