using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LevelBasicWizards.UI.Xamarin.Views.QuickSetup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApplicationTypeView
    {
        #region public constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationTypeView"/> class.
        /// </summary>
        public ApplicationTypeView()
        {
            // Loads the compiled XAML; the "this" reference used by card tap commands to reach
            // SelectItemCommand on the view's BindingContext.
            InitializeComponent();
        }

        #endregion
    }
}
