/*
 * Wraps one integer combo member with a bindable selection flag, so a list can mark which option
 * is chosen without changing the member itself.
 */
using HMI.Core.ContractGeneration;
using HMI.Controls.Xamarin.Utils;

namespace LevelBasicWizards.UI.Xamarin.ViewModels
{
    public class SelectionViewModel : NotificationObject
    {
        public SelectionViewModel(IStandardComboMember<int> item)
        {
            Item = item;
        }

        private bool isSelected;
        public bool IsSelected
        {
            get => isSelected;
            set => SetProperty(ref isSelected, value);
        }

        public IStandardComboMember<int> Item { get; }
    }
}
