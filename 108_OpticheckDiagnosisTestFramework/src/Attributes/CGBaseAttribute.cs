using LogLibrary;

using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Base Attribute Class to check the CG Number
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public abstract class CGBaseAttribute : Attribute
    {
        /// <summary>
        /// Defaults to an empty array, so with no patterns MatchCG is always false.
        /// </summary>
        public string[] CGNumberPatterns { get; } = new string[] { };

        /// <summary>
        /// The length of CG number 
        /// </summary>
        public abstract int CGNumberLength { get; }

        /// <summary>
        /// Each subclass defines its own catch-all pattern, for example the ten-character form used
        /// by the CG subclasses shown.
        /// </summary>
        public abstract string CG_Any { get; }

        /// <summary>
        /// Match CG number length
        /// </summary>
        /// <param name="cgNumber"></param>
        /// <returns></returns>
        protected abstract bool MatchCGLength(string cgNumber);

        protected ILogger Logger { get; } = new DefaultLoggerFactory().CreateLogger();

        /// <summary>
        /// CGBaseAttribute Constructor
        /// </summary>
        /// <param name="cgNumberPatterns">The CG Numer is aligned with this pattern</param>
        public CGBaseAttribute(params string[] cgNumberPatterns)
        {
            // With params, an attribute written with no arguments passes an empty array, not null.
            this.CGNumberPatterns = cgNumberPatterns;
        }

        /// <summary>
        /// Match CGNumber
        /// </summary>
        /// <param name="cgNumber"></param>
        /// <returns></returns>
        public bool MatchCG(string cgNumber)
        {
            // A null or empty number never matches, whatever patterns are set.
            if(string.IsNullOrEmpty(cgNumber))
            {
                return false;
            }

            // The length check runs before any regex, so a number of the wrong length is rejected
            // even if a pattern would accept it.
            if(!this.MatchCGLength(cgNumber))
            {
                return false;
            }

            Logger.Debug($"Matching {cgNumber}");

            // Matching uses any-of semantics: one matching regex is enough. A pattern without ^
            // and $ can match a substring.
            return this.CGNumberPatterns.Any(cgNumberPattern => Regex.IsMatch(cgNumber, cgNumberPattern));
        }
    }
}
