/*
 * Sizes feed items to the screen, two per row in portrait and four in landscape, and recomputes
 * the width on orientation change.
 */
namespace MeasurementValuesPlugin.UI.Mobile.Views.Feeds;
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Controls.Content.Views;


    public partial class LiveFeedView : BaseContentView
    {
        public LiveFeedView()
        {
            // Runs before InitializeComponent so ItemWidth has a value before the XAML loads.
            OnOrientationChanged(ScreenWidth, ScreenHeight);
            InitializeComponent();
        }

        public int ItemWidth { get; set; }

        protected override void OnOrientationChanged(double width, double height)
        {
            if (Orientation == ScreenOrientation.Portrait)
            {
                // For example, width 400 gives (400 - 8) / 2 = 196.
                ItemWidth = (int)((width - 8d) / 2d);
            }
            else
            {
                ItemWidth = (int)((width - 16d) / 4d);
            }

            // The auto-property raises no change notice itself, so it is raised here.
            OnPropertyChanged(nameof(ItemWidth));
        }
    }
