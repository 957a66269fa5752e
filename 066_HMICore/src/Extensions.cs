using System;
using System.Linq;
using System.Text;

namespace HMI.Core
{
    public static class Extensions
    {
        // Smallest positive normal single-precision value.
        private const float MinNormal = 1.17549435E-38f;
        /// <summary>
        /// Extension to print the parameters passed to a method..
        /// </summary>
        /// <param name="arguments"> The arguments </param>
        /// <returns> The string representatio.n</returns>
        public static string ToDebugString(this IArgument[] arguments)
        {
            // One argument per line, with a line break only between entries, so an empty array
            // gives an empty string and there is no trailing newline.
            StringBuilder ret = new StringBuilder();
            for ( int i = 0, len = arguments.Length; i < len; ++i )
            {
                if ( i > 0 )
                {
                    ret.AppendLine();
                }
                ret.Append(arguments[i].ToString());
            }
            return ret.ToString();
        }


        /// <summary>
        /// Compare for floats with sign and an allowed range.
        /// </summary>
        /// <param name="a">The first operand.</param>
        /// <param name="b">The second operand.</param>
        /// <param name="epsilon">The allowed range for difference of a and b.</param>
        /// <returns>Returns if a and b are relatively equal.</returns>
        /// <remarks>
        /// Found here: http://floating-point-gui.de/errors/comparison/ ("Code 2")
        ///
        /// Instead of <c>==</c> in C#, you should use this method for values of UI elements, which represent floating points.
        ///
        /// This can lead to problems when comparing floats with bit equivalence.
        /// "nan" and "+-inf" also lead to unexpected results.
        /// </remarks>
        public static bool IsEqual(this float a, float b, float epsilon)
        {
            // Magnitudes are taken once up front and reused by both the absolute and the relative
            // branch below.
            var absA = Math.Abs(a);
            var absB = Math.Abs(b);
            var diff = Math.Abs(a - b);

            // Exact equality is checked first, so equal infinities return true before the
            // subtraction below could yield NaN.
            if (a == b)
            {
                // shortcut, handles infinities
                return true;
            }

            if (a == 0.0f || b == 0.0f || absA + absB < MinNormal)
            {
                // a or b is zero or both are extremely close to it
                // relative error is less meaningful here
                return diff < (epsilon * MinNormal);
            }
            else
            {
                // use relative error
                return diff / Math.Min((absA + absB), float.MaxValue) < epsilon;
            }
        }
    }
}
