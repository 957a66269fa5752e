// Written for this build: the quick setup report model that the services fill and the report
// templates read (summary items, summary picture with its legend, application and medium type).
using System.Collections.Generic;

namespace LevelBasicWizards.Services.QuickSetup.Report
{
    class QuickSetupReport
    {
        public List<ReportSummaryItem> SummaryItems { get; } = new List<ReportSummaryItem>();

        public List<LegendItem> SummaryImageLegend { get; } = new List<LegendItem>();

        public ReportImage SummaryImage { get; set; }

        public string ApplicationTypeLabel { get; set; }

        public ReportImage ApplicationTypeImage { get; set; }

        public string MediumTypeLabel { get; set; }

        public ReportImage MediumTypeImage { get; set; }
    }

    class ReportSummaryItem
    {
        public ReportSummaryItem(string label, string value)
        {
            Label = label;
            Value = value;
        }

        public string Label { get; }

        public string Value { get; }
    }

    class LegendItem
    {
        public LegendItem(string value, string name)
        {
            Value = value;
            Name = name;
        }

        public string Value { get; }

        public string Name { get; }
    }
}
