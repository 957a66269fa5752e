/*
 * Turns result and category texts into plain string rows for a listing: group results become bold
 * rows, plain results normal rows, and a category name becomes a header row whose value and result
 * stay empty.
 */
using TextResources;

namespace OpticheckDiagnosisService.Model.Html
{
    internal class ModuleEntry
    {
        public string Module { get; set; } = string.Empty;
        public string Value { get; set; } = string.Empty;

        public string Result { get; set; } = string.Empty;

        public bool IsHeader { get; private set; }

        public bool IsBold { get; private set; }

        static public ModuleEntry FromGroup(Contract.ServiceModel.IResult testResult)
        {
            // This reads .Value from Description, Value and StatusText directly, so StatusText
            // must be set, which Result only does when it was given an environment.
            return new ModuleEntry() { Module = testResult.Description.Value, Value = testResult.Value.Value, Result = testResult.StatusText.Value, IsHeader = false, IsBold = true };
        }

        static public ModuleEntry FromResult(Contract.ServiceModel.IResult testResult)
        {
            return new ModuleEntry() { Module = testResult.Description.Value, Value = testResult.Value.Value, Result = testResult.StatusText.Value, IsHeader = false, IsBold = false };
        }

        static public ModuleEntry FromCategory(ITextResource categoryName)
        {
            return new ModuleEntry() { Module = categoryName.Value, IsHeader = true, IsBold = false };
        }
    }
}
