/*
 * Presents one verification report as a list item. It builds display strings for name, inspector,
 * customer, location and level from the report and localized labels, and tracks a selection flag
 * that tapping toggles.
 */
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;
using OpticheckDiagnosis.Runtime;
using OpticheckDiagnosisPlugin.UI.Mobile.Internationalization;
using OpticheckDiagnosisService.Contract.ServiceModel;
using System.Windows.Input;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class ReportViewModel : NotificationObject
    {
        public IOpticheckDiagnosisService? OpticheckService { get; set; }
        public VerificationReport Report { get; private set; }

        public OpticheckDiagnosisPluginUIMobileTexts Texts { get; set; }

        public ReportViewModel(VerificationReport report, Internationalization.OpticheckDiagnosisPluginUIMobileTexts texts)
        {
            Texts = texts;
            Report = report;
        }

        private bool isSelected;
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                isSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
            }
        }

        public ICommand SelectedCommand { get; set; }

        private ICommand? _tappedCommand;

        public ICommand ViewCommand { get; set; }

        /// <summary>
        /// Flips IsSelected first and then runs SelectedCommand, so the handler sees the new state;
        /// if SelectedCommand is unset, only the flag changes.
        /// </summary>
        public ICommand TappedCommand => _tappedCommand
            ??= new Command(
            () =>
            {
                    IsSelected = !IsSelected;
                    SelectedCommand?.Execute(null);

            }
            );
        public string Name
        {
            // Gives Report_ followed by the system serial number, a line break, and the creation
            // time converted to local time as yyyy-MM-dd HH:mm:ss.
            get { return $"Report_{Report.DeviceParams.SystemSerialNumber}\n{Report.VerificationInfo.DateCreated.ToLocalTime():yyyy-MM-dd HH:mm:ss}"; }
        }

        public string InspectorName
        {
            // Gives the label, a space and the inspector name, or the not-available text when the
            // name is null or empty; the next three properties follow the same pattern.
            get { return $"{Texts.Inspector.Value} {(string.IsNullOrEmpty(Report.VerificationInfo.InspectorName) ? Texts.NotAvailable.Value : Report.VerificationInfo.InspectorName)}";}
        }

        public string CustomerName
        {
            get { return $"{Texts.Customer.Value} {(string.IsNullOrEmpty(Report.VerificationInfo.CustomerName) ? Texts.NotAvailable.Value : Report.VerificationInfo.CustomerName)}"; }
        }

        public string Location
        {
            get { return $"{Texts.Location.Value} {(string.IsNullOrEmpty(Report.VerificationInfo.DeviceLocation) ? Texts.NotAvailable.Value : Report.VerificationInfo.DeviceLocation)}"; }
        }

        public string Level
        {
            // Reads LevelText.Value, so VerificationResult and LevelText must be non-null.
            get { return $"{Texts.Level.Value} {(string.IsNullOrEmpty(Report.VerificationResult.LevelText.Value) ? Texts.NotAvailable.Value : Report.VerificationResult.LevelText.Value)}"; }
        }
    }
}
