// Stand-in for the missing obfuscator string lookup: it decodes nothing and answers with the key as text.
internal static class ResourceStrings
{
    public static string LookupString(int id)
    {
        return id.ToString();
    }
}
