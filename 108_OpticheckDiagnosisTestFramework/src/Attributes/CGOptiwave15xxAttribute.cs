using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Attribute Class to check the CGOptiwave15xx Number
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class CGOptiwave15xxAttribute : CGBaseAttribute
    {
        /// <summary>
        /// CGOptiwave15xxAttribute Constructor
        /// </summary>
        /// <param name="cgNumberPatterns">The CG Numer is aligned with this pattern</param>
        public CGOptiwave15xxAttribute(params string[] cgNumberPatterns) : base(cgNumberPatterns) { }

        /// <summary>
        /// The number must be exactly 10 characters, which agrees with CG_Any.
        /// </summary>
        public override int CGNumberLength => 10;

        public override string CG_Any => @"^.{10}$";

        /// <summary>
        /// Only the number length is checked here; the patterns themselves may have any length.
        /// </summary>
        protected override bool MatchCGLength(string cgNumber)
        {
            if (cgNumber.Length != this.CGNumberLength)
            {
                // Logs the parameter name, not the rejected value.
                Logger.Error($"The length of {nameof(cgNumber)} is not {this.CGNumberLength}");
                return false;
            }
            return true;
        }
    }
}
