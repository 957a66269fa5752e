/*
 * Library-internal exception with one of three reason codes and an optional message. Its Message
 * getter returns the given message if one was passed, otherwise a short fixed text picked by the
 * reason.
 */
using System;
using LorroVex.Application;
using Ble.Transaction;

namespace LorroVex.LowLevel
{
    internal class LorroVexInternalException : Exception
    {
        internal enum ExceptionReason : int
        {
            FirstFailure,
            SecondFailure,
            ThirdFailure
        }

        private readonly ExceptionReason _reason;
        private readonly string _message;

        public LorroVexInternalException(ExceptionReason reason, string message = null)
        {
            _reason = reason;
            _message = message;
        }

        public override string Message
        {
            get
            {
                // A message passed to the constructor takes precedence over the reason text.
                if (_message != null)
                {
                    return _message;
                }

                switch (_reason)
                {
                    case ExceptionReason.FirstFailure:
                        return "UUID";
                    case ExceptionReason.SecondFailure:
                        return "Characteristic";
                    case ExceptionReason.ThirdFailure:
                        return "Service";
                    // Only a reason value cast from an int outside the three members gets here, so
                    // reading Message then throws.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
