using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Base Attribute Class to check the ER Number
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class ERAttribute : Attribute
    {
        /// <summary>
        /// ER_Any all the ER number looks like ER18.9.7E 08072
        /// </summary>
        public const string ER_Any = @"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$";

        public string[] ERPatterns { get; } = new string[] { };

        /// <summary>
        /// The patterns are full regexes. ER_Any accepts the sample "ER18.9.7E 08072", and also a
        /// bracketed range form such as "(1-12)".
        /// </summary>
        public ERAttribute(params string[] erPatterns)
        {
            ERPatterns = erPatterns;
        }

        /// <summary>
        /// Match ERPatterns
        /// </summary>
        /// <param name="er"></param>
        /// <returns></returns>
        public bool MatchER(string er)
        {
            // A null or empty ER never matches, and with no patterns nothing matches.
            if (string.IsNullOrEmpty(er))
            {
                return false;
            }
            return ERPatterns.Any(erPattern => Regex.IsMatch(er, erPattern));
        }
    }
}
