/*
 * Writes log lines to a file whose path comes from the platform service, and reports each creation
 * or update of that file through NotifyOnFileLifecyleChanged. Nothing is written until Enabled is
 * set to true, which starts a session in the file through Initialize. After that, Log filters by
 * Level and appends one entry per call. Every file write in this class takes the one static lock,
 * so instances in the same process do not interleave their writes.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using LogLibrary;

namespace HMI.Runtime.Mobile.Services
{
    /// <summary>
    /// Settings holder with no behaviour of its own.
    /// </summary>
    public class BlackBoxTestConfiguration
    {
        public bool RunBlackBoxTestsAtStartup { get; set; }

        public string? DeviceTag { get; set; }

        public string? Password { get; set; }
    }

    public class LoggerService : ILoggerService, ILogHandler
    {
        private readonly IPlatformService platformService;
        private readonly IPlatformInfoService platformInfoService;

        private string logFilePath;
        private bool enabled;

        /// <summary>
        /// Static, so it is shared by every LoggerService instance and serialises their file
        /// access.
        /// </summary>
        private static readonly object myLock = new();

        public LogLevel Level { get; private set; } = LogLevel.INFO;

        public LoggerService(IPlatformService platformService, IPlatformInfoService platformInfoService)
        {
            this.platformService = platformService ?? throw new ArgumentNullException(nameof(platformService));
            this.platformInfoService = platformInfoService ?? throw new ArgumentNullException(nameof(platformInfoService));

            // Overrides the INFO initializer, so after construction a message passes the Level
            // check unless its level is below DEBUG.
            LogLevel logLevel = LogLevel.DEBUG;
            Level = logLevel;
        }

        /// <summary>
        /// Only a change from false to true runs Initialize, so turning logging off and on again
        /// writes another session separator into the same file. The flag is set after Initialize,
        /// so Log does not write before logFilePath is assigned. If Initialize throws, enabled
        /// stays false.
        /// </summary>
        public bool Enabled
        {
            get => enabled;
            set
            {
                if (value != enabled)
                {
                    if (value)
                    {
                        Initialize();

                        enabled = true;
                    }
                    else
                    {
                        enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// A new file starts with the system info text, while an existing file gets a session
        /// separator line. The directory is created first because File.AppendAllText does not
        /// create missing folders.
        /// </summary>
        private void Initialize()
        {
            lock (myLock)
            {
                logFilePath = platformService.GetLogFilePath();

                string logDirPath = new FileInfo(logFilePath).Directory.FullName;
                if (!Directory.Exists(logDirPath))
                {
                    Directory.CreateDirectory(logDirPath);
                    platformService?.NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent.Created, logDirPath);
                }

                if (!File.Exists(logFilePath))
                {
                    File.AppendAllText(logFilePath, platformInfoService.GetSystemInfo());

                    platformService?.NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent.Created, logFilePath);
                }
                else
                {
                    File.AppendAllLines(logFilePath, new[] { "====--- New Log Session ----====" });
  
                    platformService?.NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent.Updated, logFilePath);
                }
            }
        }

        public void Log(LogLevel logLevel, string text, Exception? e = null,
            [CallerFilePath] string? filePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string? memberName = null)
        {

            // Messages below Level are dropped before the lock is taken.
            if (logLevel < Level)
            {
                return;
            }

            lock (myLock)
            {
                StringBuilder stringBuilder = new();
                var callerFileName = "";

                // Each entry holds the timestamp, the level, an empty caller name and the text.
                // When an exception is given, the inner exception's message and stack trace come
                // next, followed by the exception's own.
                stringBuilder.Append($"{DateTime.Now:yyyy/MM/dd HH: mm:ss} {logLevel} {callerFileName}:{text}");

                if (e != null)
                {
                    if (e.InnerException != null)
                    {
                        stringBuilder.Append($"InnerException: {e.InnerException.Message} | {e.InnerException.StackTrace}");
                    }

                    stringBuilder.Append($"{e.Message} {e.StackTrace}");
                }

                stringBuilder.AppendLine();

                // The entry is built even when logging is disabled, but it is written only while
                // enabled.
                if (enabled)
                {
                    File.AppendAllText(logFilePath, stringBuilder.ToString());
                    platformService?.NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent.Updated, logFilePath);
                }
            }
        }

        /// <summary>
        /// Writes the component line straight to the file, bypassing Level. When logging is
        /// disabled, it reports an error through Log instead.
        /// </summary>
        public void LogComponentVersion(string componentName, string version)
        {
            if(!Enabled)
            {
                Log(LogLevel.ERROR, "Logger not initialized.");
                return;
            }

            lock (myLock)
            {
                File.AppendAllLines(logFilePath, new[] { "*** Using Component: " + componentName + " " + version});
                
                platformService?.NotifyOnFileLifecyleChanged(FileLifecycleChangeEvent.Updated, logFilePath);
            }
        }
    }
}
