// Written for this build: the string extension of HMI.Runtime.Extensions that DemoMetaInfoProvider calls
// is written nowhere in the repo.
using System;

namespace HMI.Runtime.Extensions
{
    internal static class StringExtensions
    {
        /// <summary>
        /// Returns the value, which must not be null.
        /// </summary>
        public static string NotNull(this string value)
        {
            return value ?? throw new ArgumentNullException(nameof(value));
        }
    }
}
