// Stand-in: the report's text table, built on Common.Translation.TextTable from the XML texts embedded in this assembly.
using System.Linq;
using System.Reflection;

namespace ReportGenerator.Internationalization
{
    public class TextTable : Common.Translation.TextTable
    {
        public TextTable(string currentLanguage)
            : base(currentLanguage, typeof(TextTable).GetTypeInfo().Assembly.GetManifestResourceNames()
                .Where(name => name.EndsWith(".xml"))
                .Select(name => typeof(TextTable).GetTypeInfo().Assembly.GetManifestResourceStream(name)))
        {
        }
    }
}
