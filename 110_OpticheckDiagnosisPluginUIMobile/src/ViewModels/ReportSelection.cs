/*
 * Wraps one report as a selectable list entry. Selecting the entry passes the choice to the owning
 * ReportSelectorViewModel, which deselects the other entries and raises Dismissed.
 */
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;
using OpticheckDiagnosis.Runtime;
using System.Windows.Input;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class ReportSelection : NotificationObject
    {
        private readonly ReportSelectorViewModel parent;
        public ReportSelection(ReportSelectorViewModel parent)
        {
            this.parent = parent;
        }
        public VerificationReport Value { get; set; }

        private bool isSelected;
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                SetProperty(ref isSelected, value);
                // Only true is forwarded. The parent sets the other entries to false, and those
                // writes stop here, so no loop arises.
                if (value)
                {
                    parent.SelectedReport = Value;
                }
            }
        }

        private ICommand selectCommand;
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public ICommand SelectCommand => selectCommand ??= new Command(() => IsSelected = true);
    }
}
