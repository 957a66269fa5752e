/*
 * Bindable name and icon for one quality status; IsVisible is true only while an icon is set, and
 * a changed Icon also announces IsVisible so bound views show or hide it.
 */
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Utils;
using TextResources;
using HMI.Base.Communication;
using HMI.Core.Services.Measurements;
using HMI.Runtime.Xamarin.Services;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items
{
    internal class QualityStatusViewModel : NotificationObject
    {
        private ITextResource name;
        private SvgImageSource icon;

        public ITextResource Name
        {
            get { return this.name; }
            set { SetProperty(ref this.name, value); }
        }

        public SvgImageSource Icon
        {
            get { return this.icon; }
            set { if (SetProperty(ref this.icon, value)) { RaisePropertyChanged(nameof(IsVisible)); } }
        }

        public bool IsVisible => this.Icon is not null;
    }
}
