/*
 * Toggle row with fixed id, title and color whose subtitle and icon follow the latest reading
 * passed to Update; IsToggled and Icon are the only properties with public setters.
 */
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Utils;
using HMI.Runtime.DeviceModel.Utils;
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items
{
    internal class TogglerViewModel : NotificationObject
    {
        private string subtitle;
        private bool isToggled;
        private SvgImageSource icon;

        public TogglerViewModel(string id, string title, Color color)
        {
            this.Id = id;
            this.Title = title;
            this.Color = color;
        }

        public string Id { get; }

        public string Title { get; }

        public string Subtitle
        {
            get { return this.subtitle; }
            private set { SetProperty(ref this.subtitle, value); }
        }

        public bool IsToggled
        {
            get { return this.isToggled; }
            set { SetProperty(ref this.isToggled, value); }
        }

        public Color Color { get; }

        public SvgImageSource Icon
        {
            get { return this.icon; }
            set { SetProperty(ref this.icon, value); }
        }

        /// <summary>
        /// The subtitle is the value formatted to displayPrecision decimals, one space, then the
        /// unit; a null quality status clears the icon instead of keeping the old one.
        /// </summary>
        public void Update(double value, string unit, int displayPrecision, QualityStatusViewModel qualityStatus)
        {
            this.Subtitle = $"{DisplayConversions.ToString(value, displayPrecision)} {unit}";
            this.Icon = qualityStatus?.Icon;
        }
    }
}
