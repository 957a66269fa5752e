/*
 * Adds an enable switch and component-version logging to the log handler.
 */
using LogLibrary;

namespace HMI.Runtime.Mobile.Services;

public interface ILoggerService : ILogHandler
{
    bool Enabled { get; set; }
    void LogComponentVersion(string componentName, string version);
}
