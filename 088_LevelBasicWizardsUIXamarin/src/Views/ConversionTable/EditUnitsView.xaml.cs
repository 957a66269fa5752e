/*
 * Code-behind for a XAML content view derived from BaseContentView, whose markup is compiled ahead
 * of time and loaded by the constructor.
 */
using HMI.Controls.Xamarin.Controls.Content.Views;
using LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LevelBasicWizards.UI.Xamarin.Views.ConversionTable
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditUnitsView : BaseContentView
    {
        public EditUnitsView()
            : base()
        {
            // Builds the element tree declared in the XAML, so controls named in the markup are
            // null until this call returns.
            InitializeComponent();
        }
    }
}
