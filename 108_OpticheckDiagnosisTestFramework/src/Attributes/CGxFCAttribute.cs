/*
 * Tightens the base CG check for this attribute: a number passes the length gate only if it and
 * every configured pattern string are exactly ten characters long. Only after that does the base
 * class try the patterns as regular expressions.
 */
using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Attribute Class to check the CGxFC Number
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class CGxFCAttribute : CGBaseAttribute
    {
        /// <summary>
        /// CGxFCAttribute Constructor
        /// </summary>
        /// <param name="cgNumberPatterns">The CG Numer is aligned with this pattern</param>
        public CGxFCAttribute(params string[] cgNumberPatterns) : base(cgNumberPatterns) { }

        public override int CGNumberLength => 10;

        public override string CG_Any => @"^.{10}$";

        protected override bool MatchCGLength(string cgNumber)
        {
            if (cgNumber.Length != this.CGNumberLength)
            {
                Logger.Error($"The length of {nameof(cgNumber)} is not {this.CGNumberLength}");
                return false;
            }

            // This check measures the raw pattern text, not what it matches: "12345....." passes,
            // while a ten-character regex wrapped in ^ and $ has twelve characters and fails. One
            // wrong-length pattern makes MatchCG return false for every number.
            foreach (string cgNumberPattern in this.CGNumberPatterns)
            {
                if (cgNumberPattern.Length != this.CGNumberLength)
                {
                    Logger.Error($"The length of pattern {nameof(cgNumberPattern)} is not {this.CGNumberLength}");
                    return false;
                }
            }
            return true;
        }
    }
}
