/*
 * Text encoder for Handlebars report output that replaces <, >, double quote and & with their HTML
 * entities and copies every other character unchanged.
 */
using HandlebarsDotNet;
using System.Text;

namespace HMI.Core.Services.Reporting
{
  public class ReportTextEncoder : ITextEncoder
  {
    public string Encode(string text)
    {
      // Null or empty input yields an empty string rather than null.
      if (!string.IsNullOrEmpty(text))
      {
        // Capacity starts at the input length; entities grow the result, for example "a<b" becomes
        // "a&lt;b", six characters.
        StringBuilder sb = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
          char ch = text[i];
          switch (ch)
          {
            case '<':
              {
                sb.Append("&lt;");
                break;
              }
            case '>':
              {
                sb.Append("&gt;");
                break;
              }
            case '"':
              {
                sb.Append("&quot;");
                break;
              }
            case '&':
              {
                sb.Append("&amp;");
                break;
              }
            default:
              {
                sb.Append(text[i]);
                break;
              }
          }
        }
        return sb.ToString();
      }
      return string.Empty;
    }
  }
}
