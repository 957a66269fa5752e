/*
 * Drives a modal report picker. Reports are wrapped once as ReportSelection entries, newest first,
 * and FilteredReports filters them again each time the lowercased search Text changes. When an
 * entry selects itself it sets SelectedReport, which clears the selection of the other entries and
 * raises Dismissed. Back-button presses are handled through BackPressedCommand.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Modal.ViewModels;
using HMI.Controls.Mobile.Utils;
using OpticheckDiagnosis.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace OpticheckDiagnosisPlugin.UI.Mobile.ViewModels
{
    public class ReportSelectorViewModel : NotificationObject, IModalViewModel
    {
        public IEnumerable<ReportSelection> reports;
        private readonly Func<VerificationReport, bool> searchMethod;

        public ReportSelectorViewModel(IEnumerable<VerificationReport> reports)
        {
            // ToList builds the wrappers once, so selection state survives filtering; a lazy query
            // would create new entries on every read.
            Reports = reports.OrderByDescending(r => r.VerificationInfo.DateCreated).Select(r => new ReportSelection(this) { Value = r }).ToList();
            // Routes the filter through ExecuteSearch, which reads the current text field.
            searchMethod = r => ExecuteSearch(r);
        }

        private string placeholder = "";
        public string Placeholder
        {
            get { return placeholder; }
            set { SetProperty(ref placeholder, value); }
        }

        private string text = "";
        public string Text
        {
            get { return text; }
            set
            {
                // The search text is stored lowercased so that matching ignores case. The value
                // must not be null, because ToLower is called on it.
                SetProperty(ref text, value.ToLower());
                // SetProperty notifies only Text, so FilteredReports is raised separately for
                // bound lists to query it again.
                RaisePropertyChanged(nameof(FilteredReports));
            }
        }

        /// <summary>
        /// Recomputed on each read; with empty text every entry passes, because ExecuteSearch
        /// returns true.
        /// </summary>
        public IEnumerable<ReportSelection> FilteredReports => reports?.Where(repo => searchMethod(repo.Value))?.ToList();

        public IEnumerable<ReportSelection> Reports
        {
            get { return reports; }
            private set { SetProperty(ref reports, value); }
        }

        public VerificationReport SelectedReport
        {
            get
            {
                return selectedReport;
            }
            set
            {
                // Dismissed fires on every assignment, including null. Only a non-null report
                // makes the other entries deselect.
                selectedReport = value;
                if (selectedReport is not null)
                {
                    reports?.Where(report => selectedReport != report.Value).ToList().ForEach(r => r.IsSelected = false);
                }
                Dismissed?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler? Dismissed;

        private AsyncRelayCommand? backPressedCommand;
        private VerificationReport selectedReport;

        public AsyncRelayCommand BackPressedCommand => backPressedCommand
            ??= new AsyncRelayCommand(() => Task.CompletedTask);

        /// <summary>
        /// Runs the back command only if it was already created, and returns true in every case.
        /// </summary>
        public bool OnBackButtonPressed()
        {
            backPressedCommand?.ExecuteAsync(null);
            return true;
        }

        /// <summary>
        /// Used to check whether a given report contains the serach text.
        /// </summary>
        /// <param name="r">Report to search</param>
        /// <returns>True if the report should be displayed.</returns>
        private bool ExecuteSearch(VerificationReport r)
        {
            // Display every report in the beginning
            if (!string.IsNullOrEmpty(text))
            {
                // A report matches if the text occurs in its creation time, formatted as
                // dd-MM-yyyy HH:mm:ss, or in the lowercased customer, inspector, location or
                // process medium; null fields are skipped. For example, the text lab matches the
                // location Main Lab.
                if (
                    // Date 
                    r.VerificationInfo.DateCreated.ToString("dd-MM-yyyy HH:mm:ss").Contains(text) ||
                    // Name
                    (r.VerificationInfo.CustomerName is not null && r.VerificationInfo.CustomerName.ToLower().Contains(text)) ||
                    // Inspector
                    (r.VerificationInfo.InspectorName is not null && r.VerificationInfo.InspectorName.ToLower().Contains(text)) ||
                    // Location
                    (r.VerificationInfo.DeviceLocation is not null && r.VerificationInfo.DeviceLocation.ToLower().Contains(text)) ||
                    // Process medium
                    (r.VerificationInfo.ProcessMedium is not null && r.VerificationInfo.ProcessMedium.ToLower().Contains(text)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
    }
}
