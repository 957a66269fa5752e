/*
 * Enumerates argument control kinds, from None through text, numeric, list and button entries to
 * Separator.
 */
namespace HMI.Core
{
    public enum ArgumentType
    {
        None,
        Textbox,
        Numeric,
        Combobox,
        Listbox,
        Button,
        Separator
    }
}
