/*
 * Code-behind for the event description popup; it loads the XAML, then binds it to the given view
 * model.
 */
using NE107.Plugin.Xamarin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NE107.Plugin.Xamarin.Views
{
    public partial class EventDescriptionPopupView : ContentView
    {
        public EventDescriptionPopupView(EventDescriptionViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }
    }
}
