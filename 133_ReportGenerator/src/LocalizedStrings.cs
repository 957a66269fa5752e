// Stand-in for the missing obfuscator string table; it decodes nothing.
using System;

internal sealed class LocalizedStrings
{
    public static string GetLocalizedString(int id)
    {
        throw new NotSupportedException("The hidden string table is not available.");
    }
}
