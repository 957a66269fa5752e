/*
 * Tests a string against the regular expressions given to a method's attribute: true when any one
 * matches, false for null, empty input or no patterns.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class SupportedERAttribute : Attribute
    {
        /// <summary>
        /// For example, "ER1.2.3a 5" matches: three dot-separated numbers, one word character, then
        /// optional spaces and digits.
        /// </summary>
        public const string ER_Any = @"^ER\d+\.\d+\.\d+\w\s*\d*$";

        public string[] ERPatterns { get; } = Array.Empty<string>();

        public SupportedERAttribute(params string[] erPatterns)
        {
            this.ERPatterns = erPatterns;
        }

        public bool MatchER(string er)
        {
            if (string.IsNullOrEmpty(er))
            {
                return false;
            }

            return this.ERPatterns.Any(erPattern => Regex.IsMatch(er, erPattern));
        }
    }
}
