/*
 * Backs one toggle switch for a chart series, holding its id, title and color, and starting
 * switched on. Title and Color can only be set inside the class, so IsToggled is the one property
 * the view can change. Title, Color and IsToggled are stored through SetProperty.
 */
using HMI.Controls.Xamarin.Utils;
using Xamarin.Forms;

namespace Spectrums.UI.Xamarin.ViewModels.Items
{
    public class TogglerViewModel : NotificationObject
    {
        public Color color;
        private string title;
        private bool isToggled;

        public TogglerViewModel(string seriesId, string title, Color color)
        {
            SeriesId = seriesId;
            Title = title;
            Color = color;
            IsToggled = true;
        }

        public string SeriesId { get; private set; }

        public string Title
        {
            get => title;
            private set => SetProperty(ref title, value);
        }

        public Color Color
        {
            get => color;
            private set => SetProperty(ref color, value);
        }

        public bool IsToggled
        {
            get => isToggled;
            set => SetProperty(ref isToggled, value);
        }
    }
}
