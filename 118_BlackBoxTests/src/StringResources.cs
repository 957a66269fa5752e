// Written for this build: the obfuscated string lookup that this part calls is not among the decompiled
// sources. It decodes nothing and fails plainly.
using System;

internal sealed class StringResources
{
    public static string GetString(int id)
    {
        throw new NotSupportedException("Obfuscated string " + id + " is not available in this build.");
    }
}
