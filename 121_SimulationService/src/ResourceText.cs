// Stand-in for the missing obfuscator string lookup: it decodes nothing and answers with the key as text.
internal sealed class ResourceText
{
    public static string GetString(int id)
    {
        return id.ToString();
    }
}
