/*
 * A popup view model whose result is a ReportOptions record: the chosen report format, Html or
 * Pdf, plus a collection of image attachment URIs.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using System;
using System.Collections.Generic;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels
{
    public class ReportOptionsViewModel : CustomResultPopupViewModel<ReportOptionsViewModel.ReportOptions>
    {
        public enum ReportType
        {
            Html,
            Pdf
        }

        public record ReportOptions(ReportType ReportType, IEnumerable<Uri> ImageAttachments);
    }
}
