/*
 * Carries report content either as a table, with an optional Header and Rows where each row is a
 * list of strings, or as one Html string. Each constructor sets only its own properties and leaves
 * the rest null.
 */
using System.Collections.Generic;

namespace HMI.Core.Services
{
    public class ReportContentProviderData
    {
        public List<string> Header { get; set; }

        public List<List<string>> Rows { get; set; }

        public string Html { get; set; }

        public ReportContentProviderData() { }

        public ReportContentProviderData(List<List<string>> rows)
        {
            Rows = rows;
        }

        public ReportContentProviderData(List<string> header, List<List<string>> rows)
        {
            Header = header;
            Rows = rows;
        }

        public ReportContentProviderData(string html)
        {
            Html = html;
        }
    }
}
