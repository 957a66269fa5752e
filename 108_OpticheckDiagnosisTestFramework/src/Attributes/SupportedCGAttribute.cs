/*
 * Decides whether a ten-character value is supported by a class or method. MatchCG rejects null,
 * empty or wrong-length input, then MatchCGLength vets the patterns. The value is then tried
 * against each pattern as a regular expression: one match is enough, and with no patterns nothing
 * matches.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using LogLibrary;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class SupportedCGAttribute : Attribute
    {
        public const int CGNumberLength = 10;
        /// <summary>
        /// Anchored at both ends, so it accepts any ten characters and nothing longer or shorter.
        /// </summary>
        public const string CG_Any = "^.{10}$";

        public string[] CGNumberPatterns { get; } = Array.Empty<string>();

        private ILogger Logger { get; } = new DefaultLoggerFactory().CreateLogger(null);

        public SupportedCGAttribute(params string[] cgNumberPatterns)
        {
            this.CGNumberPatterns = cgNumberPatterns;
        }

        public bool MatchCG(string cgNumber)
        {
            if (string.IsNullOrEmpty(cgNumber))
            {
                return false;
            }

            if (!this.MatchCGLength(cgNumber))
            {
                return false;
            }

            this.Logger.Debug($"Matching {cgNumber}");

            // Regex.IsMatch is unanchored, but a ten-character literal can only match a
            // ten-character value by equalling it, e.g. "AB12345678" matches only "AB12345678".
            return this.CGNumberPatterns.Any(cgNumberPattern => Regex.IsMatch(cgNumber, cgNumberPattern));
        }

        private bool MatchCGLength(string cgNumber)
        {
            if (cgNumber.Length != CGNumberLength)
            {
                this.Logger.Error($"The length of {nameof(cgNumber)} is not {CGNumberLength}");
                return false;
            }

            // Every literal pattern must itself be exactly ten characters long; one wrong literal
            // pattern makes every value fail. Regex patterns such as CG_Any are not length-checked.
            foreach (string cgNumberPattern in this.CGNumberPatterns)
            {
                // Regex.Escape returns a pattern unchanged only when it holds no metacharacters,
                // which is how literals are told apart from expressions.
                if (Regex.Escape(cgNumberPattern) == cgNumberPattern && cgNumberPattern.Length != CGNumberLength)
                {
                    this.Logger.Error($"The length of pattern {nameof(cgNumberPattern)} is not {CGNumberLength}");
                    return false;
                }
            }

            return true;
        }
    }
}
