/*
 * Loads manufacturer branding and settings from an XML file of key/value entries into a
 * ManufacturerInfo. Read rewrites the root start and end tags in memory and deserializes the lines
 * as a list of entries. It then looks up fixed key names one at a time through ReadEntryByKey.
 * Deserialize and ReadEntryByKey are stateless helpers used only by Read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Common.ManufacturerInfo
{
    public class ManufacturerInfoXmlReader : IManufacturerInfoXmlReader
    {
        public ManufacturerInfo Read(string xmlpath)
        {
            // The text is handled line by line so the root tags can be replaced by index; a file
            // with fewer than two lines makes the index writes below throw
            // IndexOutOfRangeException.
            string[] xmlLines = File.ReadAllLines(xmlpath);

            // Whatever the last line held is replaced by the closing root tag, so the file's own
            // root element name is ignored as long as its start tag is on the second line and its
            // end tag on the last.
            xmlLines[xmlLines.Length - 1] = "</ArrayOfDTM_MANUFACTURER_INFO>";
            // XmlSerializer for List<ManufacturerInfoEntry> expects the root element named after
            // the entry's XML type, ArrayOfDTM_MANUFACTURER_INFO, so this start tag must match the
            // closing tag written above.
            xmlLines[1] = "<ArrayOfDTM_MANUFACTURER_INFO xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            StringBuilder sb = new StringBuilder();
            for (int index = 0; index < xmlLines.Length; ++index)
            {
                string xmlLine = xmlLines[index];
                // Lines are rejoined with CRLF, including after the last one, which the XML parser
                // treats as whitespace.
                sb.Append(xmlLine + "\r\n");
            }

            IEnumerable<ManufacturerInfoEntry> entries = ManufacturerInfoXmlReader.Deserialize(sb.ToString());
            string companyName = ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Company Name");
            string companyImagePath = ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Company Image");
            string warrantyInformationPath = ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Warranty related Information");
            string creditCardName = ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Credit card company name");
            string sapPrefix = ManufacturerInfoXmlReader.ReadEntryByKey(entries, "SAP prefix");
            // Convert.ToBoolean returns false for a missing key (null), accepts "True" or "false"
            // in any case, and throws FormatException for any other text.
            bool showPriceInContent = Convert.ToBoolean(ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Show price in Content?"));
            // Each option uses the same string as its lookup key. A key absent from the file still
            // gets a dictionary entry, with a null value.
            Dictionary<string, string> options = new Dictionary<string, string>()
            {
                {
                    "Page Titles",
                    ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Page Titles")
                },
                {
                    "Primary button",
                    ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Primary button")
                },
                {
                    "Secondary button",
                    ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Secondary button")
                },
                {
                    "Tertiary button",
                    ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Tertiary button")
                },
                {
                    "Finish my service button",
                    ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Finish my service button")
                },
                {
                    "Left navigation link text",
                    ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Left navigation link text")
                },
                {
                    "Left navigation label",
                    ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Left navigation label")
                },
                {
                    "Left navigation label text",
                    ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Left navigation label text")
                },
                {
                    "Menu bar text",
                    ManufacturerInfoXmlReader.ReadEntryByKey(entries, "Menu bar text")
                }
            };
            return new ManufacturerInfo(companyName, companyImagePath, warrantyInformationPath, creditCardName, sapPrefix, options, showPriceInContent);
        }

        private static string ReadEntryByKey(IEnumerable<ManufacturerInfoEntry> entries, string keyName)
        {
            ManufacturerInfoEntry infoEntry = null;
            foreach (ManufacturerInfoEntry entry in entries)
            {
                // The comparison is exact and case-sensitive, and the first matching entry wins
                // when a key repeats.
                if (entry.Key == keyName)
                {
                    infoEntry = entry;
                    break;
                }
            }
            // A missing key yields null rather than an exception, and Read passes that null on
            // into ManufacturerInfo.
            if (infoEntry ==  null)
                return null;
            return infoEntry.Entry;
        }

        private static List<ManufacturerInfoEntry> Deserialize(string xmlDocument)
        {
            StringReader input = new StringReader(xmlDocument);
            try
            {
                // DTDs are skipped, and no external resources are resolved while reading.
                using (XmlReader reader = XmlReader.Create(input, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                    return (List<ManufacturerInfoEntry>)new XmlSerializer(typeof(List<ManufacturerInfoEntry>)).Deserialize(reader);
            }
            finally
            {
                // The StringReader is disposed whether or not deserialization throws.
                if (input != null)
                    input.Dispose();
            }
        }
    }
}
