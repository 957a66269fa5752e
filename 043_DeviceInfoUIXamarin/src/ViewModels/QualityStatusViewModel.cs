/*
 * Bindable pair of a quality status's localized name and its SVG icon. The quality status factory
 * fills it, and MeasurementViewModel treats a null Icon as no quality status to show.
 */
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Utils;
using TextResources;

namespace DeviceInfo.UI.Xamarin.ViewModels
{
    internal class QualityStatusViewModel : NotificationObject
    {

        private SvgImageSource? icon;
        private ITextResource? name;

        public SvgImageSource? Icon
        {
            get
            {
                return this.icon;
            }

            set
            {
                this.SetProperty(ref this.icon, value);
            }
        }

        public ITextResource? Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.SetProperty(ref this.name, value);
            }
        }

    }
}
