// Stand-in for the missing obfuscator string lookup: it decodes nothing and answers with the key as text.
internal sealed class LocalizedStrings
{
    public static string GetLocalizedString(int id)
    {
        return id.ToString();
    }
}
