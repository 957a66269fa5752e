// Written for this build from AdjustmentsViewModel, which shows it: the popup asking whether a
// conversion is wanted and which conversion option, each answer written to the adjustment page.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Core;
using HMI.Core.ContractGeneration;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;

namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    /// <summary>
    /// A popup with two single-choice lists, for IsConversionWanted and for ConversionOptions of an
    /// AdjustmentPageContract. Each choice is written straight into the contract argument, and this
    /// class has no confirm or cancel step.
    /// </summary>
    public class ConversionOptionsPopupViewModel : PopupViewModel
    {
        private ICommand selectIsConversionWantedCommand;
        private ICommand selectConversionOptionCommand;

        public ConversionOptionsPopupViewModel(AdjustmentPageContract pageContract)
        {
            PageContract = pageContract;
            // Both lists are built once, here, with the contract's current values flagged. A later
            // change to the contract made elsewhere does not update the flags.
            IsConversionWantedItems = CreateItems(pageContract.IsConversionWanted);
            ConversionOptionsItems = CreateItems(pageContract.ConversionOptions);
        }

        public AdjustmentPageContract PageContract { get; }

        /// <summary>
        /// Both texts are plain auto-properties set from outside, and they raise no change
        /// notification.
        /// </summary>
        public string IsConversionWantedText { get; set; }

        public string ConversionOptionsText { get; set; }

        /// <summary>
        /// Both visibility flags ask the contract on every read and raise no notification of their
        /// own.
        /// </summary>
        public bool AreConversionWantedOptionsVisible => PageContract.AreConversionWantedOptionsAvailable();

        public bool AreConversionOptionsVisible => PageContract.AreConversionOptionsAvailable();

        public IList<SelectionViewModel> IsConversionWantedItems { get; }

        public IList<SelectionViewModel> ConversionOptionsItems { get; }

        public ICommand SelectIsConversionWantedCommand => selectIsConversionWantedCommand ??= new RelayCommand<SelectionViewModel>(
            item => Select(IsConversionWantedItems, item, PageContract.IsConversionWanted));

        public ICommand SelectConversionOptionCommand => selectConversionOptionCommand ??= new RelayCommand<SelectionViewModel>(
            item => Select(ConversionOptionsItems, item, PageContract.ConversionOptions));

        private static IList<SelectionViewModel> CreateItems(IComboTypedArgument<int, IStandardComboMember<int>> argument)
        {
            // For example, AllValues holding 0 and 1 with Value 1 gives two items with only the
            // second flagged. If Value matches none of them, no item starts flagged.
            return argument.AllValues
                .Select(value => new SelectionViewModel(value) { IsSelected = value.Value == argument.Value })
                .ToList();
        }

        private static void Select(IEnumerable<SelectionViewModel> items, SelectionViewModel selectedItem, IComboTypedArgument<int, IStandardComboMember<int>> argument)
        {
            foreach (var item in items)
            {
                // Each item is flagged only when it equals the passed item, so exactly one stays
                // flagged, or none if selectedItem is not in the list.
                item.IsSelected = item == selectedItem;
            }

            // The value is written even when it equals the current one. A null selectedItem throws
            // here, after all flags have already been cleared.
            argument.Value = selectedItem.Item.Value;
        }
    }
}
