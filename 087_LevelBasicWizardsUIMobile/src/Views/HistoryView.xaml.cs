/*
 * A content view that exposes a one-way bindable sequence of footer item view models and loads its
 * XAML-defined content in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using LevelBasicWizards.UI.Mobile.ViewModels;


namespace LevelBasicWizards.UI.Mobile.Views
{
    public partial class HistoryView : ContentView
    {

        /// <summary>
        /// Defaults to an empty sequence, so an unbound view reads an empty collection rather than
        /// null, and no validation or change callbacks are registered.
        /// </summary>
        public static BindableProperty ItemsSourceProperty =
            BindableProperty.Create(
                nameof(ItemsSource),
                typeof(IEnumerable<FooterItemViewModel>),
                typeof(HistoryView),
                Enumerable.Empty<FooterItemViewModel>(),
                BindingMode.OneWay,
                null,
                null);

        public IEnumerable<FooterItemViewModel> ItemsSource
        {
            // The as cast returns null if a value of any other type was stored.
            get => GetValue(ItemsSourceProperty) as IEnumerable<FooterItemViewModel>;
            set => SetValue(ItemsSourceProperty, value);
        }

        public HistoryView()
        {
            InitializeComponent();
        }

    }
}
