// Written for this build: the obfuscated string lookup that LorroVex calls is not among the decompiled
// sources. It decodes nothing and fails plainly.
using System;

internal sealed class ResourceStrings
{
    public static string GetLocalizedString(int id)
    {
        throw new NotSupportedException("Obfuscated string " + id + " is not available in this build.");
    }
}
