// Stand-in for the missing obfuscator string lookup: it decodes nothing and answers with the key as text.
namespace CurrentOutputBasic.Service.Resources
{
    internal sealed class ResourceStrings
    {
        public static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
