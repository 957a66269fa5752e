/*
 * Holds a report table: one header row and a list of data rows, both created empty.
 */
using System.Collections.Generic;

namespace NE107.Service.Report
{
    class NE107Report
    {
        public NE107TableRow TableHeader { get; set; }= new NE107TableRow();
        public List<NE107TableRow> TableRows { get; set; } = new List<NE107TableRow>();
    }
}
