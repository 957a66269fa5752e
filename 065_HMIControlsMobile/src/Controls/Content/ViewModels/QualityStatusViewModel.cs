/*
 * A display model for one quality status: a plain Id, a localized name and an optional icon.
 * IsVisible depends only on the icon and is re-announced only when the icon setter reports a real
 * change. Id raises no notification when set.
 */
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels
{
    [SuppressMessage("Performance", "CA1812:Nicht verwendete interne Klassen suchen", Justification = "Class is used for creating new view models")]
    public class QualityStatusViewModel : NotificationObject
    {
        private ITextResource name;
        private ImageSource icon;

        public string Id { get; set; }

        public ITextResource Name
        {
            get => name;
            set => SetProperty(ref name, value);
        }

        public ImageSource Icon
        {
            get => icon;
            set
            {
                if (SetProperty(ref icon, value))
                {
                    RaisePropertyChanged(nameof(IsVisible));
                }
            }
        }

        public bool IsVisible => Icon is not null;
    }
}
