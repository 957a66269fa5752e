/*
 * Describes one report row as strings, and converts a stream into Base64 text for an image.
 */
using System;

namespace NE107.Service.Report
{
    public class NE107TableRow
    {
        public string CategoryImg { get; set; }
        public string Category { get; set; }

        public string GroupId { get; set; }

        public string EventId { get; set; }
        public string EventName { get; set; }

        public static string ImageFromStream(System.IO.Stream input)
        {
           
            if (input != null)
            {
                // The buffer is sized by the stream's total Length.
                byte[] ar = new byte[input.Length];
                input.Read(ar, 0, (int)input.Length);
                return Convert.ToBase64String(ar);
            }

            // A null stream yields an empty string rather than null.
            return string.Empty;
        }
    }
}
