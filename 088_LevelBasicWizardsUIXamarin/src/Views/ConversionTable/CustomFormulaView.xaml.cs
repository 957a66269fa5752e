/*
 * Code-behind for a XAML-compiled partial class whose only logic is loading its markup in the
 * constructor.
 */
using HMI.Controls.Xamarin.Controls.Content.Views;
using HMI.Controls.Xamarin.Controls.Content.Views.Parameters;
using LevelBasicWizards.UI.Xamarin.Common;
using LevelBasicWizards.UI.Xamarin.Utils;
using LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable;
using System.Mvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LevelBasicWizards.UI.Xamarin.Views.ConversionTable
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomFormulaView : BaseContentViewWithFooter
    {
        public CustomFormulaView()
        {
            // Builds the elements declared in the paired XAML; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
