/*
 * Adds nothing to CustomEntry and inherits its underline, padding and ClearText unchanged.
 */
namespace HMI.Controls.Mobile.Controls.TextEditors
{
    public class CustomMaterialEntry : CustomEntry
    {
    }
}
