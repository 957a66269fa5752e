// Written from its callers (found nowhere in the sources): the validatable entry the popup XAML names.
namespace HMI.Controls.Mobile.Controls.TextEditors
{
    /// <summary>
    /// The validatable entry under the name the XAML of the popups uses; it is the
    /// ValidatableMaterialEntry with all its properties.
    /// </summary>
    public class ValidatableEntry : ValidatableMaterialEntry
    {
    }
}
