using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Verification CatgoryAttribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class CategoryAttribute : Attribute
    {
        /// <summary>
        /// NameKey is a resource name, not display text. AllowMultiple lets one test class carry
        /// several categories.
        /// </summary>
        public CategoryAttribute(string nameKey)
        {
            this.NameKey = nameKey;
        }

        /// <summary>
        /// A resource name of the test name, displayed in a check list.
        /// </summary>
        public string NameKey { get; }

        /// <summary>
        /// An optional resource name of the status entry in the result list, if verification is skipped.
        /// </summary>
        public string SkippedEntryKey { get; set; }

        /// <summary>
        /// An optional resource name of the status details msg in the result list, if verification is skipped.
        /// </summary>
        public string SkippedDetaisKey { get; set; }

        /// <summary>
        /// False by default, if true direct editing of weighting factors for this base test group is not permitted.
        /// </summary>
        public bool IsMandatory { get; set; }
    }
}
