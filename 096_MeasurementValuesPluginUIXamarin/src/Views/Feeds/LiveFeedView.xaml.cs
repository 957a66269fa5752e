/*
 * Code-behind for a content view that exposes a bindable card width and sets it to half the
 * portrait width, so two cards fit per row.
 */
using MeasurementValuesPlugin.UI.Xamarin.Resources;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Feeds;
using System;
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.Views.Feeds
{
    public partial class LiveFeedView : ContentView
    {
        public LiveFeedView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Two-way mode lets bound consumers read the computed width; the default of 180 holds
        /// until a portrait size is allocated.
        /// </summary>
        public static BindableProperty CardWidthProperty = BindableProperty.Create(nameof(CardWidth), typeof(Int32), typeof(LiveFeedView), 180, BindingMode.TwoWay);

        // Max. card width that fits into the available space
        public int CardWidth
        {
            get { return (int)GetValue(CardWidthProperty); }
            set { SetValue(CardWidthProperty, value); }
        }


        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Landscape or square sizes keep the previous width; for example, a width of 366 gives
            // (366 - 6) / 2 = 180.
            if (width < height)
            {
                // 2 columns in portrait mode, more space for values
                CardWidth = (int)((width - 6) / 2);
            }
        }
    }
}
