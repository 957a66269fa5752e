/*
 * Code-behind for a Xamarin.Forms view whose layout is defined in XAML.
 */
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.Views
{
    public partial class PlayerControlView : ContentView
    {
		/// <summary>
		/// Loads the paired XAML markup to build this view's child controls.
		/// </summary>
		public PlayerControlView() => this.InitializeComponent();
	}
}
