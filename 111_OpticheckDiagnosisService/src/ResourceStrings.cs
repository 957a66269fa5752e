// Stand-in for the missing obfuscator string lookup; it decodes nothing.
using System;

internal sealed class ResourceStrings
{
    public static string GetString(int id)
    {
        throw new NotSupportedException("The hidden string lookup is not available.");
    }
}
