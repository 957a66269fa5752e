/*
 * A mobile view over a MobileViewModel that exposes a two-way bindable selected view index and
 * re-measures itself on the main thread whenever that index changes.
 */
using HMI.Controls.Mobile.Navigation;
using HMI.Runtime.Mobile.Utils;
using MeasurementValuesPlugin.UI.Mobile.ViewModels;

namespace MeasurementValuesPlugin.UI.Mobile.Views
{
    public partial class MainView : MobileView<MobileViewModel>
    {
        #region Construction and Initializing methods

        public MainView(MobileViewModel viewModel) : base(viewModel) 
        {
            InitializeComponent();

            // The property's default is -1, so setting 0 here counts as a change and fires the
            // re-measure callback once during construction.
            this.SelectedViewIndex = 0;
        }

        #endregion //Construction and Initializing methods

        #region Properties

        public static readonly BindableProperty SelectedViewIndexProperty = BindableProperty.Create(nameof(SelectedViewIndex), typeof(int), typeof(MainView), -1, BindingMode.TwoWay, propertyChanged: (bo, o, n) =>
        {
            // Invalidation is queued to the main thread, so the callback returns before the layout
            // is re-measured.
            MainThreadInvokerHelper.BeginInvokeOnMainThread(new Action(() =>
            {
                if (bo is IView view)
                {
                    view.InvalidateMeasure();
                }

                return;
            }));
        });
        public int SelectedViewIndex
        {
            get { return (int)GetValue(SelectedViewIndexProperty); }
            set { SetValue(SelectedViewIndexProperty, value); }
        }

        #endregion //Properties
    }
}
