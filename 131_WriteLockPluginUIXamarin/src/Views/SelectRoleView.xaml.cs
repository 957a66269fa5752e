/*
 * A Xamarin.Forms content view with compiled XAML; one constructor also makes a given
 * SelectRoleViewModel its binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WriteLockPlugin.UI.Xamarin.ViewModels;

namespace WriteLockPlugin.UI.Xamarin.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SelectRoleView : ContentView
	{
		public SelectRoleView ()
		{
			InitializeComponent();
		}

        public SelectRoleView(SelectRoleViewModel vm)
        {
            InitializeComponent();
            // Set after InitializeComponent so the XAML-created child elements inherit this view
            // model.
            BindingContext = vm;
        }
    }
}
