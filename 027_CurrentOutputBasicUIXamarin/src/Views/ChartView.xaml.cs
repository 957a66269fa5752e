/*
 * Code-behind for a chart view that loads its XAML layout and redraws the plot each time the view
 * is given a new size.
 */
namespace CurrentOutputBasic.UI.Xamarin.Views
{
    public partial class ChartView
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="Views.ChartView"/> class.
        /// </summary>
        public ChartView()
        {
            InitializeComponent();
        }

        #endregion        

        #region Methods

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);            
            // The redraw is skipped while no plot model is assigned.
            plotView.Model?.InvalidatePlot(true);
        }

        #endregion
    }
}
