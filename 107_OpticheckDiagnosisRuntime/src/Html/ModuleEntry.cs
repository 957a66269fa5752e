/*
 * Represents one row of a certificate results table and builds it from a test result or a category
 * name. Group results become bold rows, plain results become normal rows, and categories become
 * header rows whose value and result stay empty.
 */
using System.Reflection;
using TextResources;
using OpticheckDiagnosis.TestFramework;

namespace OpticheckDiagnosis.Runtime.Html
{
    [Obfuscation(Exclude = true)]
    internal class ModuleEntry
    {
        public string Module {get; set;} = string.Empty;
        public string Value {get; set;} = string.Empty;
        public string Result {get;set;} = string.Empty;
        /// <summary>
        /// The setters are private, so the header and bold flags are only set through the three
        /// factory methods below.
        /// </summary>
        public bool IsHeader { get; private set; }
        public bool IsBold { get; private set; }

        public static ModuleEntry FromGroup(IResult testResult) => new ModuleEntry { Module = testResult.Description.Value, Value = testResult.Value.Value, Result = testResult.StatusText.Value, IsHeader = false, IsBold = true };
        public static ModuleEntry FromResult(IResult testResult) => new ModuleEntry { Module = testResult.Description.Value, Value = testResult.Value.Value, Result = testResult.StatusText.Value, IsHeader = false, IsBold = false };

        public static ModuleEntry FromCategory(ITextResource categoryName) => new ModuleEntry { Module = categoryName.Value, IsHeader = true, IsBold = false };
    }
}
