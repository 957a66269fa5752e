/*
 * Message carrying the parent plugin's identifier and a plugin window handle.
 */
using System;

namespace HMI.Core.RuntimeHelpers
{
    public interface IPluginCreatedMessage
    {
        IPluginIdentifier Parent { get; }

        IntPtr PluginWindowHandle { get; }
    }
}
