/*
 * Code-behind for a view whose layout is defined in XAML and compiled at build time; the
 * constructor only loads that markup.
 */
using HMI.Controls.Xamarin.Parameters;
using LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable;
using LevelBasicWizardsServices.ConversionTable;
using Xamarin.Forms.Xaml;

namespace LevelBasicWizards.UI.Xamarin.Views.ConversionTable
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class UnitsView
	{
		public UnitsView ()
		{
			this.InitializeComponent();
		}
	}
}
