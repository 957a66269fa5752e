/*
 * Plain settable holder for a recorded file's short and long comments, its name and its
 * identification text.
 */
using ImportExport.Service.Contract.Common;

namespace ImportExport.Service.API
{
    public class FileSummary
    {
        public string ShortComment { get; set; }

        public string LongComment { get; set; }

        public string FileName { get; set; }

        public string FileIdentification { get; set; }
    }
}
