/*
 * Passes log and error messages from library code to one optional handler as event arguments. A
 * LogPublisher built without a handler stays inactive, and both raise methods then return false
 * before building any arguments. When active, each call records the current managed thread id, the
 * message type, a source name, the calling member and the caller type's full name. It then invokes
 * the handler synchronously and returns the Handled value that the handler left.
 */
using LorroVex.Application;
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace LorroVex.LowLevel
{
    public class LoggMessageEventArgs : EventArgs
    {
        readonly string _threadId;
        readonly string _messageType;
        readonly string _source;
        readonly string _message;
        readonly string _callerMemberName;
        readonly string _callerTypeName;
        /// <summary>
        /// This is the only mutable state. The handler sets it to report back to the raising call,
        /// which returns it.
        /// </summary>
        bool _handled;

        public string ThreadId => _threadId;
        public string MessageType => _messageType;
        public string Source => _source;
        public string Message => _message;
        public string CallerMemberName => _callerMemberName;
        public string CallerTypeName => _callerTypeName;

        public bool Handled
        {
            get => _handled;
            set
            {
                _handled = value;
            }
        }

        public LoggMessageEventArgs(
            string threadId,
            string messageType,
            string source,
            string message,
            string callerMemberName,
            string callerTypeName)
        {
            _threadId = threadId;
            _messageType = messageType;
            _source = source;
            _message = message;
            _callerMemberName = callerMemberName;
            _callerTypeName = callerTypeName;
        }
    }
}

namespace LorroVex.LowLevel
{
    internal class LogPublisher
    {
        event EventHandler<LoggMessageEventArgs> LoggMessageEvent;
        /// <summary>
        /// Set only in the constructor, so a publisher made without a handler can never raise.
        /// </summary>
        bool IsRunning;

        public LogPublisher(
            EventHandler<LoggMessageEventArgs> loggMessageEvent = null)
        {
            if (loggMessageEvent != null)
            {
                IsRunning = true;
                LoggMessageEvent += loggMessageEvent;
            }
            else
            {
                IsRunning = false;
            }

        }

        /// <summary>
        /// When the caller omits callerMemberName, the compiler fills it with the calling member's
        /// name. The type argument must not be null, because its FullName is read.
        /// </summary>
        internal bool RaiseMessage(
               LorroVexMessageType messageType,
               LorroVexMessageSource source,
               string message,
               Type type,
               [CallerMemberName] string callerMemberName = null)
        {
            if (!IsRunning)
                return false;

            LoggMessageEventArgs args = new LoggMessageEventArgs(
                Thread.CurrentThread.ManagedThreadId
                    .ToString(),
                messageType.ToString(),
                GetDescription(source),
                message,
                callerMemberName,
                type.FullName);
            LoggMessageEvent?.Invoke(this, args);
            return args.Handled;
        }

        internal bool RaiseError(
               LorroVexMessageSource source,
               string errorMessage,
               Type type,
               Exception ex = null,
               [CallerMemberName] string callerMemberName = null)
        {
            if (!IsRunning)
                return false;

            string tid = Thread.CurrentThread.ManagedThreadId.ToString();
            // Appends a newline and the exception's text. With ex null, Format writes an empty
            // string, so "Read failed" becomes "Read failed" followed by a bare newline.
            errorMessage = String.Format("{0}{1}{2}",
                errorMessage,
                Environment.NewLine,
                ex);
            LoggMessageEventArgs args = new LoggMessageEventArgs(
                tid,
                LorroVexMessageType.Error.ToString(),
                GetDescription(source),
                errorMessage,
                callerMemberName,
                type.FullName);
            LoggMessageEvent?.Invoke(this, args);
            return args.Handled;
        }

        /// <summary>
        /// Returns the name of any of the three listed sources. Any other value, such as an integer
        /// cast to the enum, yields "not known".
        /// </summary>
        private static string GetDescription(LorroVexMessageSource method)
        {
            switch (method)
            {
                case LorroVexMessageSource.Ble:
                    return nameof(LorroVexMessageSource.Ble);
                case LorroVexMessageSource.Gdc:
                    return nameof(LorroVexMessageSource.Gdc);
                case LorroVexMessageSource.LorroVex:
                    return nameof(LorroVexMessageSource.LorroVex);

            }
            return "not known";
        }
    }
}
