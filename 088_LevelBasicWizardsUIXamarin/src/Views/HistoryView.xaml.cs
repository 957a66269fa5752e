/*
 * Exposes a sequence of footer item view models as a bindable ItemsSource on a reusable
 * Xamarin.Forms view whose compiled markup the constructor loads.
 */
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using LevelBasicWizards.UI.Xamarin.ViewModels;

namespace LevelBasicWizards.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HistoryView : ContentView
    {
        /// <summary>
        /// Defaults to an empty sequence and binds two-way unless a binding sets another mode.
        /// </summary>
        public static BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable<FooterItemViewModel>), typeof(HistoryView), Enumerable.Empty<FooterItemViewModel>(), BindingMode.TwoWay);

        public HistoryView()
        {
            InitializeComponent();
        }

        public IEnumerable<FooterItemViewModel> ItemsSource
        {
            // The as cast yields null when the stored value is not that sequence type.
            get => GetValue(ItemsSourceProperty) as IEnumerable<FooterItemViewModel>;
            set => SetValue(ItemsSourceProperty, value);
        }

    }
}
