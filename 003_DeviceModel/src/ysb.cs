// Stand-in for the missing obfuscator string lookup: it decodes nothing and answers with the key as text.
internal sealed class ysb
{
    public static string gbd(int id)
    {
        return id.ToString();
    }
}
