// Written for this build: the assertions of HMI.Core.BlackBoxTests that black-box tests call, which no part
// of the repo holds. A failed expectation throws BlackBoxAssertionException, which the runner reports as a
// failed test with the given message.
using System.Collections.Generic;

namespace HMI.Core.BlackBoxTests
{
    public static class BlackBoxAssert
    {
        public static void True(bool condition, string message = null)
        {
            if (!condition)
            {
                throw new BlackBoxAssertionException(message ?? "Expected true, but was false.");
            }
        }

        public static void False(bool condition, string message = null)
        {
            if (condition)
            {
                throw new BlackBoxAssertionException(message ?? "Expected false, but was true.");
            }
        }

        public static void Equal<T>(T expected, T actual, string message = null)
        {
            if (!EqualityComparer<T>.Default.Equals(expected, actual))
            {
                throw new BlackBoxAssertionException(message ?? $"Expected {expected}, but was {actual}.");
            }
        }

        public static void NotNull(object value, string message = null)
        {
            if (value == null)
            {
                throw new BlackBoxAssertionException(message ?? "Expected a value, but was null.");
            }
        }
    }

    public static class BlackBoxMessages
    {
        public const string TestAbortedByUser = "The test was aborted by the user.";
    }
}
